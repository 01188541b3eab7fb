/*
 * Models a title classified as Pagamento or Recebimento, with its Custos and Baixas, plus a
 * flattened TituloDto for display and editing. Parcelar splits one title into new open instalment
 * titles and spreads each cost across them by its share. The two AdicionarBaixa methods append
 * Baixas, and one of them also creates a LancamentoBancario whose sign follows Classificacao.
 * CopiarSemReferencias rebuilds the title, its Custos, Baixas and lancamentos as new objects that
 * carry Ids instead of navigation objects. MontarBoleto and GerarRecibo build a ClsBoleto and a
 * Recibo from the title, a Pessoa and a Filial, and AtualizarAuditoria stamps the title and
 * cascades to every Baixa and lancamento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Interfaces;
using Newtonsoft.Json;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Model.Financeiro
{
        /// <summary>
        /// Persisted entity. Its navigation properties marked JsonIgnore are left out of Json.NET
        /// output, while the matching scalar Id properties further down carry the same links.
        /// </summary>
        public class Titulo : IEntidade
        {
                /// <summary>
                /// A TituloId of 0 marks a title not yet stored: AtualizarAuditoria fills the
                /// inclusion fields in that case and the alteration fields otherwise.
                /// </summary>
                public int TituloId { get; set; }

                [JsonIgnore]
                public Filial Filial { get; set; }

                [JsonIgnore]
                public Pessoa Pessoa { get; set; }

                [JsonIgnore]
                public Documento Documento { get; set; }

                public string NotaFiscal { get; set; }

                public string NumeroTitulo { get; set; }

                /// <summary>
                /// Parcela is this title's own instalment number and Parcelas is the total count;
                /// DescricaoParcela in the DTO shows them as "2/5".
                /// </summary>
                public int Parcela { get; set; }

                public int Parcelas { get; set; }

                public DateTime DataEmissao { get; set; }

                public string Historico { get; set; }

                /// <summary>
                /// Valor is the amount used for the boleto and for the default receipt. Parcelar
                /// ignores it and takes its amounts from the parcelas it is given.
                /// </summary>
                public decimal Valor { get; set; }

                public DateTime DataVencimento { get; set; }

                /// <summary>
                /// Parcelar sets every new instalment to Aberto, and RemoverBaixa in the DTO
                /// switches between Aberto and Parcial.
                /// </summary>
                public SituacaoTitulo Situacao { get; set; }

                /// <summary>
                /// Classificacao picks the Debito or Credito sign of a bank entry and decides which
                /// side is the beneficiary and which is the payer on a receipt.
                /// </summary>
                public Classificacao Classificacao { get; set; }

                [JsonIgnore]
                public Pessoa Destinatario { get; set; }

                public string IdRepasseStripe { get; set; }

                public string IdPagamentoStripe { get; set; }

                [JsonIgnore]
                public ClassificacaoContabil ClassificacaoContabil { get; set; }

                [JsonIgnore]
                public Imovel Imovel { get; set; }

                /// <summary>
                /// Audit stamps written by AtualizarAuditoria with local DateTime.Now.
                /// CopiarSemReferencias copies them as they are.
                /// </summary>
                public int? AuditoriaUsuarioInclusao { get; set; }

                public DateTime? AuditoriaDataInclusao { get; set; }

                public int? AuditoriaUsuarioAlteracao { get; set; }

                public DateTime? AuditoriaDataAlteracao { get; set; }

                /// <summary>
                /// These Ids are the fallback in CopiarSemReferencias when the matching navigation
                /// object is not loaded. Parcelar, by contrast, reads FilialId, PessoaId and
                /// DocumentoId only from the loaded objects.
                /// </summary>
                public int FilialId { get; set; }

                public int PessoaId { get; set; }

                public int DocumentoId { get; set; }

                public int? DestinatarioId { get; set; }

                public int? ClassificacaoContabilId { get; set; }

                public int? ImovelId { get; set; }

                /// <summary>
                /// Parcelar iterates Custos without a null check, so it must be set before that
                /// call. CopiarSemReferencias treats null as empty.
                /// </summary>
                public IList<Custo> Custos { get; set; }

                /// <summary>
                /// May be null. Both AdicionarBaixa methods create the list on first use, and
                /// AtualizarAuditoria and CopiarSemReferencias skip it when it is null.
                /// </summary>
                public IList<Baixa> Baixas { get; set; }

                /// <summary>
                /// String form of Classificacao. The setter accepts only "P" (Pagamento) and "R"
                /// (Recebimento); any other value, null included, falls to default and throws
                /// ArgumentOutOfRangeException.
                /// </summary>
                internal string ClassificacaoString
                {
                        get { return Classificacao.ConverterParaString(); }
                        set
                        {
                                switch (value)
                                {
                                        case "P":
                                                Classificacao = Classificacao.Pagamento;
                                                break;
                                        case "R":
                                                Classificacao = Classificacao.Recebimento;
                                                break;
                                        default:
                                                throw new ArgumentOutOfRangeException("value");
                                }
                        }
                }

                /// <summary>
                /// String form of Situacao: "A" Aberto, "P" Parcial, "Q" Quitado, and anything else
                /// throws. Here "P" means Parcial, while in ClassificacaoString it means Pagamento.
                /// </summary>
                internal string SituacaoString
                {
                        get { return Situacao.ConverterParaString(); }
                        set
                        {
                                switch (value)
                                {
                                        case "A":
                                                Situacao = SituacaoTitulo.Aberto;
                                                break;
                                        case "P":
                                                Situacao = SituacaoTitulo.Parcial;
                                                break;
                                        case "Q":
                                                Situacao = SituacaoTitulo.Quitado;
                                                break;
                                        default:
                                                throw new ArgumentOutOfRangeException("value");
                                }
                        }
                }

                /// <summary>
                /// Returns new, unsaved titles (TituloId 0), one per parcela, and leaves this title
                /// unchanged. Each copies this title's header, takes the amount, number and due
                /// date of its parcela, and gets its own Custos split by share. Requires a
                /// non-empty parcelas list, because First throws on empty, and requires loaded
                /// Filial, Pessoa and Documento, non-null Custos and a loaded Conta on every cost.
                /// </summary>
                public IList<Titulo> Parcelar(IList<Parcela> parcelas, ModoDataEmissaoParcelas modo)
                {
                        List<Titulo> titulos = new List<Titulo>();

                        // The total is the highest NumeroParcela, not the count: numbers 1, 2 and
                        // 4 give Parcelas = 4 on every instalment.
                        int totalParcelas = parcelas.OrderByDescending(p => p.NumeroParcela).First().NumeroParcela;
                        // Shares are taken against the sum of the parcelas, not against
                        // this.Valor. If that sum is zero and there is at least one cost, the
                        // decimal division below throws DivideByZeroException.
                        decimal totalValorTitulo = parcelas.Sum(p => p.Valor);
                        List<decimal> percentuaisDoCusto = new List<decimal>();

                        // Each share is worked out once and reused for every instalment. For
                        // example, costs of 60 and 40 over parcelas that total 100 give shares of
                        // 0.6 and 0.4.
                        foreach (Custo custo in Custos)
                        {
                                percentuaisDoCusto.Add(custo.Valor / totalValorTitulo);
                        }

                        foreach (Parcela parcela in parcelas)
                        {
                                Titulo titulo = new Titulo();
                                titulo.FilialId = Filial.FilialId;
                                titulo.PessoaId = Pessoa.PessoaId;
                                // The instalment's NumeroTitulo comes from the parcela's
                                // NumeroDocumento and not from this title.
                                titulo.NumeroTitulo = parcela.NumeroDocumento;
                                titulo.DocumentoId = this.Documento.DocumentoId;
                                titulo.NotaFiscal = NotaFiscal;
                                titulo.Parcela = parcela.NumeroParcela;
                                titulo.Parcelas = totalParcelas;
                                titulo.Historico = this.Historico;
                                titulo.Valor = parcela.Valor;
                                // In UsarDataEmissaoDoTitulo mode every instalment keeps this title's issue
                                // date; otherwise each is issued on its own due date.
                                titulo.DataEmissao = modo == ModoDataEmissaoParcelas.UsarDataEmissaoDoTitulo ? this.DataEmissao : parcela.DataVencimento;
                                titulo.DataVencimento = parcela.DataVencimento;
                                titulo.Situacao = SituacaoTitulo.Aberto;
                                titulo.Classificacao = this.Classificacao;
                                // Optional links are copied through ?. so that a missing
                                // Destinatario, ClassificacaoContabil or Imovel leaves a null Id
                                // on the instalment.
                                titulo.DestinatarioId = this.Destinatario?.PessoaId;
                                titulo.ClassificacaoContabilId = this.ClassificacaoContabil?.ClassificacaoContabilId;
                                titulo.ImovelId = this.Imovel?.ImovelId;

                                titulo.Custos = new List<Custo>();

                                // Reset for each instalment. It adds up only the truncated
                                // non-last shares, which the last cost then subtracts.
                                decimal somaCustos = 0;

                                for (int i = 0; i < Custos.Count; i++)
                                {
                                        Custo custoOriginal = Custos[i];
                                        // ContaId is read through Conta, so every original cost
                                        // needs its Conta loaded. CentroResultado and Safra are
                                        // optional and give null Ids when absent.
                                        Custo custoParcela = new Custo()
                                        {
                                                Titulo = titulo,
                                                ContaId = custoOriginal.Conta.ContaId,
                                                CentroResultadoId = custoOriginal?.CentroResultado?.CentroResultadoId,
                                                SafraId = custoOriginal?.Safra?.SafraId
                                        };

                                        // A single cost takes the whole instalment value and skips
                                        // any share arithmetic. With no costs at all the loop
                                        // never runs and the instalment's Custos stays empty.
                                        if (Custos.Count == 1)
                                        {
                                                custoParcela.Valor = parcela.Valor;
                                        }
                                        else
                                        {
                                                // The last cost takes whatever the truncated shares
                                                // left over, so the costs always add up exactly to
                                                // the instalment. E.g. an instalment of 100.00 with
                                                // shares 1/3, 1/3 and 1/3 gives 33.33, 33.33 and
                                                // 33.34.
                                                if (i == Custos.Count - 1)
                                                {
                                                        custoParcela.Valor = parcela.Valor - somaCustos;
                                                }
                                                else
                                                {
                                                        // With shares 0.6 and 0.4 and an instalment of
                                                        // 33.33, the first cost is 19.998 truncated to
                                                        // 19.99. The last cost is then 33.33 - 19.99 =
                                                        // 13.34, not 13.33.
                                                        custoParcela.Valor = (parcela.Valor * percentuaisDoCusto[i]).Truncar(2);
                                                        somaCustos += custoParcela.Valor;
                                                }
                                        }

                                        titulo.Custos.Add(custoParcela);
                                }

                                titulos.Add(titulo);
                        }

                        return titulos;
                }

                /// <summary>
                /// Replaces the list with a new empty one, so any Baixas held in memory are dropped
                /// from this title.
                /// </summary>
                public void LimparBaixas()
                {
                        Baixas = new List<Baixa>();
                }

                /// <summary>
                /// Appends one Baixa carrying one LancamentoBancario. contaBancaria and historico
                /// are checked for null, and Filial must be loaded because ModoIntegracao reads it.
                /// </summary>
                public void AdicionarBaixaComLancamentoBancario(DateTime data, decimal valor, decimal juros, decimal descontos, ContaBancaria contaBancaria, Historico historico, string documento, string complemento, DateTime? dataConciliacao, int usuarioId)
                {
                        if (contaBancaria == null) { throw new ArgumentNullException("contaBancaria"); }
                        if (historico == null) { throw new ArgumentNullException("historico"); }

                        if (Baixas == null)
                        {
                                LimparBaixas();
                        }

                        // Automatico only when the Filial uses accounting integration and the
                        // ClassificacaoContabil object, not just its Id, is loaded on this title;
                        // otherwise Manual.
                        Baixa novaBaixa = new Baixa(usuarioId)
                        {
                                Titulo = this,
                                Data = data,
                                Valor = valor,
                                Juros = juros,
                                Descontos = descontos,
                                ModoIntegracao = Filial.UsarIntegracaoContabil && ClassificacaoContabil != null ? ModoIntegracao.Automatico : ModoIntegracao.Manual,
                        };
                        // This method stamps the Baixa and its entry right away, while
                        // AdicionarBaixaSemLancamentoBancario does not. Titulo.AtualizarAuditoria
                        // later reaches both again.
                        novaBaixa.AtualizarAuditoria(usuarioId);

                        novaBaixa.Lancamentos = new List<LancamentoBancario>();
                        LancamentoBancario lancamentoBancario = new LancamentoBancario()
                        {
                                ContaBancaria = contaBancaria,
                                Data = data,
                                Historico = historico,
                                Documento = documento,
                                Complemento = complemento,
                                DataConciliado = dataConciliacao,
                                Favorecido = this?.Pessoa?.RazaoSocial ?? String.Empty,
                                Sinal = this.Classificacao == Classificacao.Pagamento ? Sinal.Debito : Sinal.Credito,
                                Valor = valor + juros - descontos
                        };
                        lancamentoBancario.AtualizarAuditoria(usuarioId);
                        novaBaixa.Lancamentos.Add(lancamentoBancario);

                        Baixas.Add(novaBaixa);
                }

                /// <summary>
                /// Same as the method above but with no bank entry: it does no null checks, leaves
                /// Lancamentos unset and does no audit stamping. Filial must still be loaded.
                /// </summary>
                public void AdicionarBaixaSemLancamentoBancario(DateTime data, decimal valor, decimal juros, decimal descontos, int usuarioId)
                {
                        if (Baixas == null)
                        {
                                LimparBaixas();
                        }

                        Baixa novaBaixa = new Baixa(usuarioId)
                        {
                                Titulo = this,
                                Data = data,
                                Valor = valor,
                                Juros = juros,
                                Descontos = descontos,
                                ModoIntegracao = Filial.UsarIntegracaoContabil && ClassificacaoContabil != null ? ModoIntegracao.Automatico : ModoIntegracao.Manual
                        };

                        Baixas.Add(novaBaixa);
                }

                /// <summary>
                /// Builds a detached copy that keeps TituloId and the audit stamps. Every link is
                /// written as an Id and every navigation property is left null. Custos, Baixas and
                /// their lancamentos are rebuilt as new objects that point at the copy, and
                /// usuarioId is used only in the Baixa constructor.
                /// </summary>
                public Titulo CopiarSemReferencias(int usuarioId)
                {
                        Titulo titulo = new Titulo();

                        titulo.TituloId = this.TituloId;
                        titulo.NumeroTitulo = this.NumeroTitulo;
                        // A loaded navigation object's key wins; otherwise the stored Id is kept.
                        // The same rule applies to Pessoa, Documento, Destinatario, Conta,
                        // CentroResultado, Safra, ContaBancaria and Historico below.
                        if (Filial != null)
                        {
                                titulo.FilialId = this.Filial.FilialId;
                        }
                        else
                        {
                                titulo.FilialId = this.FilialId;
                        }

                        if (Pessoa != null)
                        {
                                titulo.PessoaId = this.Pessoa.PessoaId;
                        }
                        else
                        {
                                titulo.PessoaId = this.PessoaId;
                        }

                        if (Documento != null)
                        {
                                titulo.DocumentoId = this.Documento.DocumentoId;
                        }
                        else
                        {
                                titulo.DocumentoId = this.DocumentoId;
                        }

                        titulo.NotaFiscal = this.NotaFiscal;
                        titulo.Parcela = this.Parcela;
                        titulo.Parcelas = Parcelas;
                        titulo.DataEmissao = this.DataEmissao;
                        titulo.Historico = this.Historico;
                        titulo.Valor = this.Valor;
                        titulo.DataVencimento = this.DataVencimento;
                        titulo.Situacao = this.Situacao;
                        titulo.Classificacao = this.Classificacao;

                        if (Destinatario != null)
                        {
                                titulo.DestinatarioId = Destinatario.PessoaId;
                        }
                        else
                        {
                                titulo.DestinatarioId = DestinatarioId;
                        }

                        // Like Filial, Pessoa and Documento, these two fall back to the stored Id
                        // when the navigation object is not loaded.
                        titulo.ClassificacaoContabilId = this.ClassificacaoContabil?.ClassificacaoContabilId ?? this.ClassificacaoContabilId;
                        titulo.ImovelId = this.Imovel?.ImovelId ?? this.ImovelId;

                        // Fresh lists are created even when the source lists are null, so the
                        // copy's Custos and Baixas are never null.
                        titulo.Custos = new List<Custo>();
                        titulo.Baixas = new List<Baixa>();

                        // Audit values are copied as they are. Because TituloId is kept, a later
                        // AtualizarAuditoria on a copy with a non-zero Id writes only the
                        // alteration fields.
                        titulo.AuditoriaUsuarioInclusao = this.AuditoriaUsuarioInclusao;
                        titulo.AuditoriaDataInclusao = this.AuditoriaDataInclusao;
                        titulo.AuditoriaUsuarioAlteracao = this.AuditoriaUsuarioAlteracao;
                        titulo.AuditoriaDataAlteracao = this.AuditoriaDataAlteracao;

                        if (this.Custos != null)
                        {
                                foreach (Custo custo in this.Custos)
                                {
                                        Custo novoCusto = new Custo
                                        {
                                                Titulo = titulo,
                                                ContaId = custo.Conta != null ? custo.Conta.ContaId : custo.ContaId,
                                                CentroResultadoId = custo?.CentroResultado?.CentroResultadoId ?? custo.CentroResultadoId,
                                                SafraId = custo?.Safra?.SafraId ?? custo.SafraId,
                                                Valor = custo.Valor
                                        };

                                        titulo.Custos.Add(novoCusto);
                                }
                        }

                        if (this.Baixas != null)
                        {
                                foreach (Baixa baixa in this.Baixas)
                                {
                                        // The copied Baixa keeps its inclusion stamps but not its
                                        // alteration stamps.
                                        Baixa novaBaixa = new Baixa(usuarioId)
                                        {
                                                Titulo = titulo,
                                                Data = baixa.Data,
                                                Valor = baixa.Valor,
                                                Juros = baixa.Juros,
                                                Descontos = baixa.Descontos,
                                                ModoIntegracao = baixa.ModoIntegracao,
                                                AuditoriaDataInclusao = baixa.AuditoriaDataInclusao,
                                                AuditoriaUsuarioInclusao = baixa.AuditoriaUsuarioInclusao
                                        };

                                        // Always created, so the copied Baixa has an empty list
                                        // when the source's Lancamentos is null or empty.
                                        novaBaixa.Lancamentos = new List<LancamentoBancario>();
                                        if (baixa.Lancamentos?.Count > 0)
                                        {
                                                foreach (LancamentoBancario lancamento in baixa.Lancamentos)
                                                {
                                                        LancamentoBancario lancamentoBancario = new LancamentoBancario()
                                                        {
                                                                ContaBancariaId = lancamento.ContaBancaria != null ? lancamento.ContaBancaria.ContaId : lancamento.ContaBancariaId,
                                                                HistoricoId = lancamento.Historico != null ? lancamento.Historico.HistoricoId : lancamento.HistoricoId,
                                                                Data = lancamento.Data,
                                                                DataConciliado = lancamento.DataConciliado,
                                                                Documento = lancamento.Documento,
                                                                Complemento = lancamento.Complemento,
                                                                Favorecido = lancamento.Favorecido,
                                                                Sinal = lancamento.Sinal,
                                                                Valor = lancamento.Valor,
                                                                DataPreDatado = lancamento.DataPreDatado,
                                                                AuditoriaDataInclusao = lancamento.AuditoriaDataInclusao,
                                                                AuditoriaUsuarioInclusao = lancamento.AuditoriaUsuarioInclusao,
                                                                AuditoriaDataAlteracao = lancamento.AuditoriaDataAlteracao,
                                                                AuditoriaUsuarioAlteracao = lancamento.AuditoriaUsuarioAlteracao,
                                                        };
                                                        novaBaixa.Lancamentos.Add(lancamentoBancario);
                                                }
                                        }

                                        titulo.Baixas.Add(novaBaixa);
                                }
                        }

                        return titulo;
                }

                /// <summary>
                /// Uses the title's own Pessoa as the sacado, so Pessoa must be loaded.
                /// </summary>
                public ClsBoleto MontarBoleto(ClsCarteira carteira, int numeroBoleto)
                {
                        return MontarBoletoInterno(carteira, numeroBoleto, this.Pessoa);
                }

                /// <summary>
                /// Lets a different Pessoa than the title's own be placed on the boleto as sacado.
                /// </summary>
                public ClsBoleto MontarBoleto(ClsCarteira carteira, int numeroBoleto, Pessoa responsavel)
                {
                        return MontarBoletoInterno(carteira, numeroBoleto, responsavel);
                }

                /// <summary>
                /// Builds a ClsBoleto in memory from the title's number, Valor and due date and the
                /// given person's data. The document check runs first, so an invalid CPF/CNPJ
                /// raises RegraDeNegocioException before a null carteira can raise
                /// ArgumentNullException. pessoa, NumeroTitulo, RazaoSocial and Municipio must all
                /// be non-null.
                /// </summary>
                private ClsBoleto MontarBoletoInterno(ClsCarteira carteira, int numeroBoleto, Pessoa pessoa)
                {

                        // The document must pass IsCPF or IsCNPJ after ToStringOrEmpty; otherwise
                        // a business-rule error is thrown.
                        if (!pessoa.CpfCnpj.ToStringOrEmpty().IsCPF() && !pessoa.CpfCnpj.ToStringOrEmpty().IsCNPJ())
                        {
                                throw new RegraDeNegocioException("É obrigatório informar o CPF ou CNPJ para geração de boleto");
                        }

                        var boleto = new ClsBoleto();

                        boleto.BoletoId = numeroBoleto;
                        boleto.Carteira = carteira ?? throw new ArgumentNullException("carteira");

                        // Keeps the first 10 characters: a 12-character number "ABCDEFGHIJKL"
                        // becomes "ABCDEFGHIJ".
                        if (this.NumeroTitulo.Length > 10)
                        {
                                boleto.NumeroDocumento = this.NumeroTitulo.Substring(0, 10);
                        }
                        else
                        {
                                boleto.NumeroDocumento = this.NumeroTitulo;
                        }

                        boleto.SacadoTipo = pessoa.Tipo;

                        boleto.SacadoCpfCnpj = pessoa.CpfCnpj;

                        // The sacado name is cut to its first 40 characters.
                        if (pessoa.RazaoSocial.Length > 40)
                        {
                                boleto.SacadoNome = pessoa.RazaoSocial.Substring(0, 40);
                        }
                        else
                        {
                                boleto.SacadoNome = pessoa.RazaoSocial;
                        }

                        boleto.SacadoEndereco = pessoa.Endereco;

                        boleto.SacadoBairro = pessoa.Bairro;

                        boleto.SacadoCep = pessoa.Cep;

                        // City and state come from Municipio, which must be loaded.
                        boleto.SacadoCidade = pessoa.Municipio.Nome;

                        boleto.SacadoUF = pessoa.Municipio.Estado;

                        boleto.Valor = this.Valor;

                        boleto.DataVencimento = this.DataVencimento;

                        // Every boleto built here starts as EmDigitacao with origin
                        // ContasAReceber, whatever the title's Classificacao.
                        boleto.Situacao = SituacaoBoleto.EmDigitacao;

                        boleto.Origem = OrigemBoleto.ContasAReceber;

                        return boleto;
                }

                /// <summary>
                /// Gerar recibo com a data atual
                /// </summary>
                public Recibo GerarRecibo(ELLEVIO.Model.Cadastros.Filial filial)
                {
                        // Uses the title's full Valor rather than any open balance, and the local
                        // time from DateTime.Now.
                        return GerarReciboInterno(filial, DateTime.Now, Valor);
                }

                /// <summary>
                /// Lets the caller choose the date and an amount that need not match Valor.
                /// </summary>
                public Recibo GerarRecibo(ELLEVIO.Model.Cadastros.Filial filial, DateTime data, decimal valor)
                {
                        return GerarReciboInterno(filial, data, valor);
                }

                /// <summary>
                /// Builds a Recibo whose roles swap on Classificacao. For Pagamento the Pessoa is
                /// the beneficiary and the filial is the payer; for any other value the roles are
                /// reversed. Pessoa, Pessoa.Municipio, filial.Municipio and filial.Endereco must be
                /// non-null, while Pessoa.Endereco may be null.
                /// </summary>
                private Recibo GerarReciboInterno(ELLEVIO.Model.Cadastros.Filial filial, DateTime data, decimal valor)
                {
                        Recibo recibo = new Recibo();

                        recibo.FilialId = filial.FilialId;

                        if (this.Classificacao == Classificacao.Pagamento)
                        {
                                // beneficiario
                                recibo.BeneficiarioNome = this.Pessoa.RazaoSocial;
                                if (this.Pessoa.Endereco?.Length > 0)
                                {
                                        // Addresses are formatted as "Endereco - Municipio -
                                        // Estado", or as "Municipio - Estado" when Endereco is
                                        // empty. Only beneficiary addresses go through
                                        // SecureSubstring(60); payer addresses are built without
                                        // it.
                                        recibo.BeneficiarioEndereco = (this.Pessoa.Endereco + " - " + this.Pessoa.Municipio.Nome + " - " + this.Pessoa.Municipio.Estado).SecureSubstring(60);
                                }
                                else
                                {
                                        recibo.BeneficiarioEndereco = (this.Pessoa.Municipio.Nome + " - " + this.Pessoa.Municipio.Estado).SecureSubstring(60);
                                }
                                recibo.BeneficiarioDocumento = this.Pessoa.CpfCnpj.ToStringOrEmpty();

                                // pagador
                                recibo.PagadorNome = filial.RazaoSocial;
                                // filial.Endereco is read without ?., unlike Pessoa.Endereco, so
                                // it must be non-null.
                                if (filial.Endereco.Length > 0)
                                {
                                        recibo.PagadorEndereco = filial.Endereco + " - " + filial.Municipio.Nome + " - " + filial.Municipio.Estado;
                                }
                                else
                                {
                                        recibo.PagadorEndereco = filial.Municipio.Nome + " - " + filial.Municipio.Estado;
                                }
                                recibo.PagadorDocumento = filial.CpfCnpj;
                        }
                        else
                        {
                                // beneficiario
                                recibo.BeneficiarioNome = filial.RazaoSocial;
                                if (filial.Endereco.Length > 0)
                                {
                                        recibo.BeneficiarioEndereco = (filial.Endereco + " - " + filial.Municipio.Nome + " - " + filial.Municipio.Estado).SecureSubstring(60);
                                }
                                else
                                {
                                        recibo.BeneficiarioEndereco = (filial.Municipio.Nome + " - " + filial.Municipio.Estado).SecureSubstring(60);
                                }
                                recibo.BeneficiarioDocumento = filial.CpfCnpj;

                                // pagador
                                recibo.PagadorNome = this.Pessoa.RazaoSocial;
                                if (this.Pessoa.Endereco?.Length > 0)
                                {
                                        recibo.PagadorEndereco = this.Pessoa.Endereco + " - " + this.Pessoa.Municipio.Nome + " - " + this.Pessoa.Municipio.Estado;
                                }
                                else
                                {
                                        recibo.PagadorEndereco = this.Pessoa.Municipio.Nome + " - " + this.Pessoa.Municipio.Estado;
                                }
                                recibo.PagadorDocumento = this.Pessoa.CpfCnpj.ToStringOrEmpty();
                        }

                        // These fields are filled the same way whichever side the filial is on.
                        recibo.Data = data;
                        recibo.Historico = this.Historico;
                        recibo.Valor = valor;

                        return recibo;
                }

                #region IEntidade

                /// <summary>
                /// A TituloId of 0 writes the inclusion fields; otherwise only the alteration
                /// fields change, so the inclusion stamps of a stored title are kept. The call
                /// cascades to every Baixa and its Lancamentos but leaves Custos unstamped.
                /// </summary>
                public void AtualizarAuditoria(int usuarioId)
                {
                        if (this.TituloId == 0)
                        {
                                this.AuditoriaUsuarioInclusao = usuarioId;
                                this.AuditoriaDataInclusao = DateTime.Now;
                        }
                        else
                        {
                                this.AuditoriaUsuarioAlteracao = usuarioId;
                                this.AuditoriaDataAlteracao = DateTime.Now;
                        }

                        if (this.Baixas != null)
                        {
                                foreach (Baixa baixa in this.Baixas)
                                {
                                        baixa.AtualizarAuditoria(usuarioId);

                                        if (baixa.Lancamentos != null)
                                        {
                                                foreach (LancamentoBancario lancamento in baixa.Lancamentos)
                                                {
                                                        lancamento.AtualizarAuditoria(usuarioId);
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// Fixed display name for this entity in audit records.
                /// </summary>
                public string ObterNomeParaAuditoria()
                {
                        return "Título";
                }

                #endregion

        }

        /// <summary>
        /// Flattened, serializable view of a title for screens and reports. People are PessoaDto,
        /// accounting links and Imovel are plain strings, and the audit users are strings rather
        /// than ids. The settled totals are stored fields, and the computed properties are derived
        /// from them.
        /// </summary>
        [Serializable]
        public class TituloDto
        {
                public int FilialId { get; set; }

                public string FilialRazaoSocial { get; set; }

                public int TituloId { get; set; }

                public ELLEVIO.Model.Cadastros.Dto.PessoaDto Pessoa { get; set; }

                public Documento Documento { get; set; }

                public string NotaFiscal { get; set; }

                public string NumeroTitulo { get; set; }

                public string CodigoDeBarra { get; set; }

                public int Parcela { get; set; }

                public int Parcelas { get; set; }

                public DateTime DataEmissao { get; set; }

                public string Historico { get; set; }

                public decimal Valor { get; set; }

                public DateTime DataVencimento { get; set; }

                public SituacaoTitulo Situacao { get; set; }

                public Classificacao Classificacao { get; set; }

                public ELLEVIO.Model.Cadastros.Dto.PessoaDto Destinatario { get; set; }

                public string IdRepasseStripe { get; set; }

                public string IdPagamentoStripe { get; set; }

                public string ClassificacaoContabil { get; set; }

                public string ContaParaDebitar { get; set; }

                public string ContaParaCreditar { get; set; }

                public string NomeImovel { get; set; }

                /// <summary>
                /// Stored totals over the Baixas. RemoverBaixa recomputes them from the list, and
                /// elsewhere they are only as current as whoever fills them.
                /// </summary>
                public decimal ValorDaBaixa { get; set; }

                public decimal ValorJuros { get; set; }

                public decimal ValorDescontos { get; set; }

                /// <summary>
                /// Net cash of the Baixas: 100 settled plus 5 juros minus 2 descontos gives 103.
                /// </summary>
                public decimal ValorTotal
                {
                        get { return ValorDaBaixa + ValorJuros - ValorDescontos; }
                }

                /// <summary>
                /// Ignores juros and descontos: Valor 300 with 100 settled gives 200 open.
                /// </summary>
                public decimal ValorEmAberto
                {
                        get { return Valor - ValorDaBaixa; }
                }

                public string DescricaoParcela
                {
                        get { return string.Format("{0}/{1}", Parcela, Parcelas); }
                }

                public string BoletoId { get; set; }

                public string BoletoNossoNumero { get; set; }

                public IList<CustoDto> Custos { get; set; }

                /// <summary>
                /// A BindingList raises ListChanged on add and remove, so data-bound controls
                /// follow edits. The constructor creates it empty.
                /// </summary>
                public System.ComponentModel.BindingList<BaixaDto> Baixas { get; set; }

                public string AuditoriaUsuarioInclusao { get; set; }

                public DateTime? AuditoriaDataInclusao { get; set; }

                public string AuditoriaUsuarioAlteracao { get; set; }

                public DateTime? AuditoriaDataAlteracao { get; set; }

                public bool FlagSelecionadoImpressaoCheque { get; set; }

                /// <summary>
                /// 1 only for Quitado and 0 for Aberto or Parcial.
                /// </summary>
                public int FlagSituacaoTitulo
                {
                        get { return this.Situacao == SituacaoTitulo.Quitado ? 1 : 0; }
                }

                public TituloDto()
                {
                        Baixas = new System.ComponentModel.BindingList<BaixaDto>();
                }

                /// <summary>
                /// Removes the first Baixa with a matching id, then re-sums the three totals from
                /// what is left; an unknown id changes nothing. Example: Valor 300 with Baixas of
                /// 100 and 200, removing the 200 leaves ValorDaBaixa 100 and status Parcial, and
                /// removing both gives Aberto.
                /// </summary>
                public void RemoverBaixa(int baixaId)
                {
                        BaixaDto baixaRemover = Baixas.Where(x => x.BaixaId == baixaId).FirstOrDefault();
                        if (baixaRemover != null)
                        {
                                Baixas.Remove(baixaRemover);

                                ValorDaBaixa = Baixas.Sum(x => x.ValorDaBaixa);
                                ValorDescontos = Baixas.Sum(x => x.Descontos);
                                ValorJuros = Baixas.Sum(x => x.Juros);

                                // ValorEmAberto equals Valor exactly when the re-summed
                                // ValorDaBaixa is zero. Any other total sets Parcial, so this
                                // method never sets Quitado.
                                if (ValorEmAberto == Valor)
                                {
                                        Situacao = SituacaoTitulo.Aberto;
                                }
                                else
                                {
                                        Situacao = SituacaoTitulo.Parcial;
                                }
                        }
                }
        }
}
