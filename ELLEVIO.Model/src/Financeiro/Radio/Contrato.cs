/*
 * Holds a radio advertising contract's terms and turns its price into open receivable Titulo
 * objects. GerarLancamentosFinanceiros picks the single-title or instalment path from
 * FormaDePagamento. Both paths number titles with the zero-padded contract number and give each
 * title one Custo on the supplied revenue account for the title's full value. The status
 * properties compare DataVigenciaFinal with the current date. The titles are only built and
 * returned here; storing them is left to the caller.
 */
using ELLEVIO.Model.Cadastros;
using System;
using System.Collections.Generic;

namespace ELLEVIO.Model.Financeiro.Radio
{
        /// <summary>
        /// A radio advertising contract that generates the receivable titles for its price.
        /// </summary>
        public class Contrato
        {
                public int ContratoId { get; set; }
                /// <summary>
                /// When loaded, this object is handed to the generated titles; FilialId is read
                /// only when it is null.
                /// </summary>
                public Filial Filial { get; set; }
                /// <summary>
                /// When loaded, only its PessoaId is copied to titles; PessoaId is the fallback
                /// when it is null.
                /// </summary>
                public Pessoa Pessoa { get; set; }
                public Pessoa Vendedor { get; set; }
                /// <summary>
                /// Becomes every title's NumeroTitulo, padded to six digits; a longer number is
                /// kept whole, e.g. 1234567 stays "1234567".
                /// </summary>
                public int NumeroContrato { get; set; }
                /// <summary>
                /// Due date of the single title in a cash sale.
                /// </summary>
                public DateTime Data { get; set; }
                public DateTime DataVigenciaInicial { get; set; }
                public DateTime DataVigenciaFinal { get; set; }
                public string Produto { get; set; }
                public RadioTipoMaterialContrato Material { get; set; }
                public int Duracao { get; set; }
                public string Horario { get; set; }
                public RadioTipoPosicaoContrato Posicao { get; set; }
                public string Patrocinio { get; set; }
                public int QuantidadeInsercoesTotal { get; set; }
                public int QuantidadeInsercoesPorDia { get; set; }
                public decimal ValorPorInsercao { get; set; }
                /// <summary>
                /// The only amount the generated titles are built from.
                /// </summary>
                public decimal ValorDoContrato { get; set; }
                public RadioFormaPagamentoContrato FormaDePagamento { get; set; }
                /// <summary>
                /// Instalment count, read only by the instalment path.
                /// </summary>
                public int FinanceiroParcelas { get; set; }
                /// <summary>
                /// Calendar days between consecutive instalment due dates; with 0, every instalment
                /// falls due on the same day.
                /// </summary>
                public int FinanceiroIntervalo { get; set; }
                /// <summary>
                /// First instalment due date, read only by the instalment path.
                /// </summary>
                public DateTime? FinanceiroDataVencimento { get; set; }
                public bool FinanceiroLancamentosGerados { get; set; }
                public int FilialId { get; set; }
                public int PessoaId { get; set; }
                public int VendedorId { get; set; }


                public string VigenciaFormatado { 
                        get{
                                // In a custom format string "/" stands for the current culture's
                                // date separator, so the text can vary by culture.
                                return this.DataVigenciaInicial.ToString("dd/MM/yyyy") +" - "+ this.DataVigenciaFinal.ToString("dd/MM/yyyy");
                        }
                
                }
                /// <summary>
                /// Active through the end of its final validity date, compared with the current
                /// date only.
                /// </summary>
                public RadioSituacaoContrato Situacao
                {
                        get
                        {
                                // Only the date parts are compared, so a contract whose final date
                                // is today stays Ativo for the whole day.
                                if (this.DataVigenciaFinal.Date >= DateTime.Today)
                                {
                                        return RadioSituacaoContrato.Ativo;
                                }
                                else
                                {
                                        return RadioSituacaoContrato.Vencido;
                                }
                        }
                }

                public string SituacaoFormatado
                {
                        get
                        {
                                // Same test as Situacao, written the other way round.
                                if(DateTime.Today<=this.DataVigenciaFinal.Date)
                                        return "ATIVO";
                                else
                                        return "VENCIDO: " + (DateTime.Now - this.DataVigenciaFinal).Days + " DIA(S)";
                        }
                }

                /// <summary>
                /// A cash sale yields a single title; every other payment form yields instalments.
                /// </summary>
                public IList<Titulo> GerarLancamentosFinanceiros(int documentoId, int contaDeReceitaId)
                {
                        // Every payment form other than AVista, including any added later, goes to
                        // the instalment path.
                        if (this.FormaDePagamento == RadioFormaPagamentoContrato.AVista)
                        {
                                return GerarLancamentoUnico(documentoId, contaDeReceitaId);
                        }
                        else
                        {
                                return GerarLancamentoParcelado(documentoId, contaDeReceitaId);
                        }
                }

                /// <summary>
                /// A single open receivable for the whole contract value, due on the contract date,
                /// with one cost on the revenue account.
                /// </summary>
                private IList<Titulo> GerarLancamentoUnico(int documentoId, int contaDeReceitaId)
                {
                        List<Titulo> titulos = new List<Titulo>();

                        Titulo novoTitulo = new Titulo();
                        // When a Filial object is attached, the title's FilialId is left at its
                        // default and the link comes from the object.
                        if (Filial != null)
                        {
                                novoTitulo.Filial = Filial;
                        }
                        else
                        {
                                novoTitulo.FilialId = FilialId;
                        }

                        if (Pessoa != null)
                        {
                                novoTitulo.PessoaId = Pessoa.PessoaId;
                                // Only PessoaId is set, so the new title carries no navigation
                                // reference to the person.
                                novoTitulo.Pessoa = null;
                        }
                        else
                        {
                                novoTitulo.PessoaId = PessoaId;
                        }

                        // Set to an empty string rather than left null.
                        novoTitulo.NotaFiscal = string.Empty;

                        novoTitulo.DocumentoId = documentoId;
                        // E.g. NumeroContrato 42 gives "000042".
                        novoTitulo.NumeroTitulo = this.NumeroContrato.ToString("000000");
                        // Issued at generation time, while the due date is the contract's Data,
                        // which may be earlier than the issue date.
                        novoTitulo.DataEmissao = DateTime.Now;
                        novoTitulo.DataVencimento = this.Data;
                        novoTitulo.Valor = this.ValorDoContrato;
                        novoTitulo.Parcela = 1;
                        novoTitulo.Parcelas = 1;
                        // E.g. "CONTRATO: 000042".
                        novoTitulo.Historico = "CONTRATO: " + novoTitulo.NumeroTitulo;
                        novoTitulo.Destinatario = null;
                        novoTitulo.Classificacao = Classificacao.Recebimento;
                        novoTitulo.Situacao = SituacaoTitulo.Aberto;

                        List<Custo> custos = new List<Custo>();
                        // The Titulo back-reference ties the cost to its title, and the cost
                        // mirrors the whole title value.
                        custos.Add(new Custo()
                        {
                                ContaId = contaDeReceitaId,
                                Valor = novoTitulo.Valor,
                                Titulo = novoTitulo,
                        });

                        novoTitulo.Custos = custos;

                        titulos.Add(novoTitulo);

                        return titulos;
                }

                /// <summary>
                /// Splits ValorDoContrato into FinanceiroParcelas receivables, the first due on
                /// FinanceiroDataVencimento and each later one FinanceiroIntervalo days after the
                /// one before. When FinanceiroParcelas is 0 or less, no titles are returned.
                /// </summary>
                private IList<Titulo> GerarLancamentoParcelado(int documentoId, int contaDeReceitaId)
                {
                        // Read once and then moved forward as the running due date of each later
                        // instalment.
                        DateTime dataVencimento = this.FinanceiroDataVencimento.ToDateTime();
                        List<Titulo> titulos = new List<Titulo>();

                        // Holds the sum of every instalment except the last, so the last one can
                        // take the rest.
                        decimal somaParcelas = 0;
                        // With FinanceiroParcelas at 0 or less the loop does not run and the list
                        // comes back empty.
                        for (int i = 0; i < this.FinanceiroParcelas; i++)
                        {
                                Titulo novoTitulo = new Titulo();
                                if (Filial != null)
                                {
                                        novoTitulo.Filial = Filial;
                                }
                                else
                                {
                                        novoTitulo.FilialId = FilialId;
                                }

                                if (Pessoa != null)
                                {
                                        novoTitulo.PessoaId = Pessoa.PessoaId;
                                        novoTitulo.Pessoa = null;
                                }
                                else
                                {
                                        novoTitulo.PessoaId = PessoaId;
                                }

                                novoTitulo.NotaFiscal = string.Empty;

                                novoTitulo.DocumentoId = documentoId;
                                // Every instalment shares the same title number and Historico, so
                                // only Parcela tells them apart.
                                novoTitulo.NumeroTitulo = this.NumeroContrato.ToString("000000");
                                novoTitulo.DataEmissao = DateTime.Now;
                                if (i == 0)
                                {
                                        novoTitulo.DataVencimento = dataVencimento;
                                }
                                else
                                {
                                        // Chained by days, not months. E.g. with an interval of 30
                                        // the instalments fall due on the first date, 30 days
                                        // later and 60 days later.
                                        dataVencimento = dataVencimento.AddDays(this.FinanceiroIntervalo);
                                        novoTitulo.DataVencimento = dataVencimento;
                                }
                                // With a single instalment the first pass is also the last, so it
                                // takes the whole ValorDoContrato and no truncation happens.
                                if (i + 1 == this.FinanceiroParcelas)
                                {
                                        // The last instalment absorbs the truncation remainder,
                                        // e.g. 100.00 in 3 gives 33.33, 33.33 and 33.34.
                                        novoTitulo.Valor = this.ValorDoContrato - somaParcelas;
                                }
                                else
                                {
                                        // Every non-last instalment gets the same share, e.g.
                                        // 100.00 over 3 gives 33.333…, truncated to 33.33.
                                        novoTitulo.Valor = (this.ValorDoContrato / this.FinanceiroParcelas).Truncar(2);
                                        somaParcelas += novoTitulo.Valor;
                                }
                                
                                // Instalments are numbered from 1, so they run 1 to
                                // FinanceiroParcelas.
                                novoTitulo.Parcela = i + 1;
                                novoTitulo.Parcelas = this.FinanceiroParcelas;
                                novoTitulo.Historico = "CONTRATO: " + novoTitulo.NumeroTitulo;
                                novoTitulo.Destinatario = null;
                                novoTitulo.Classificacao = Classificacao.Recebimento;
                                novoTitulo.Situacao = SituacaoTitulo.Aberto;

                                List<Custo> custos = new List<Custo>();
                                // Each instalment gets its own cost equal to its own value, so
                                // costs and instalments always sum to ValorDoContrato.
                                custos.Add(new Custo()
                                {
                                        ContaId = contaDeReceitaId,
                                        Valor = novoTitulo.Valor,
                                        Titulo = novoTitulo,
                                });

                                novoTitulo.Custos = custos;

                                titulos.Add(novoTitulo);
                        }

                        return titulos;
                }
        }
}
