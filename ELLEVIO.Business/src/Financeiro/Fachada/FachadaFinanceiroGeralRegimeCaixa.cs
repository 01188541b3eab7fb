/*
 * Builds a cash-basis general financial report from settled payments (baixas) in a date range,
 * splits each payment across accounts by precomputed cost shares, and stores the resulting rows on
 * the definition's Lancamentos. Processar is the only public entry point. It loads the reference
 * lists once and passes them to Materializar, which builds one detail line per share. Each line is
 * then either filtered and added as a detail row (analytic type) or filtered and folded into
 * aggregate rows for sector, FonteReceita or CentroCusto and up to four sublevels (other types).
 * Every Registrar method shares one result list, which serves both as the output and as the lookup
 * index for existing rows until it is sorted at the end.
 */
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Dal.Financeiro.Custo;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Financeiro.Fachada
{
    /// <summary>
    /// Holds no fields. All state lives in locals of Processar and in the result list passed to the
    /// Registrar methods, so each call to Processar starts from scratch.
    /// </summary>
    public sealed class FachadaFinanceiroGeralRegimeCaixa
    {
        /// <summary>
        /// Fills definicao.Lancamentos, replacing whatever it held. Throws RegraDeNegocioException
        /// when a payment with a non-zero total has no cost shares.
        /// </summary>
        public void Processar(DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // These three reference lists are read once per call and reused by Materializar for
            // every share, instead of being queried per payment.
            IList<CentroResultado> centros = RecuperarCentrosDeResultado();
            IList<Safra> safras = RecuperarSafras();
            IList<Conta> contas = RecuperarPlanoDeContas();
            // The cash closing is queried with the definition's date range. Its Entradas and
            // Saidas lists are the only source of payments for the report.
            DefinicaoRelatorioFechamentoCaixa caixa = RecuperarFechamentoCaixa(definicao.DataInicial, definicao.DataFinal);

            // Any category other than Receitas reads the cash outflows.
            IList<BaixaDto> baixas;
            if (definicao.Categoria == CategoriaRelatorio.Receitas)
            {
                baixas = caixa.Entradas;
            }
            else
            {
                baixas = caixa.Saidas;
            }

            // Shares are keyed by TituloId. Each list gives the ContaId, optional
            // CentroResultadoId and SafraId, and a Fator for one part of that title's amount.
            IDictionary<int, IList<TituloCustoInfoDto>> custos = RecuperarProporcionalidadeDeCustoRegimeCaixa();

            IList<LancamentoCustoDto> resultado = new List<LancamentoCustoDto>();

            Decimal totalRateado;
            Decimal totalTitulo;
            // totalRateado holds the amount already assigned to earlier shares of the current
            // payment. It is reset after each payment so that shares never leak between titles.
            totalRateado = default(decimal);
            totalTitulo = default(decimal);

            // Counts skipped shares across all payments. It is used only for the debug line at the
            // end.
            int ignorados = 0;

            foreach (var baixa in baixas)
            {
                // The amount split across shares is the settled value plus interest minus
                // discounts. For example, 1000 + 20 - 50 gives 970.
                totalTitulo = baixa.ValorDaBaixa + baixa.Juros - baixa.Descontos;
                // A payment whose net total is exactly zero is skipped entirely. Its title needs
                // no entry in the shares dictionary, so it cannot trigger the exception below.
                if (totalTitulo != Decimal.Zero)
                {
                    IList<TituloCustoInfoDto> custoInfo = null;
                    // TryGetValue leaves custoInfo null when the title has no shares. The null
                    // check that follows turns that case into a business-rule error naming the
                    // title.
                    custos.TryGetValue(baixa.TituloId, out custoInfo);
                    if (custoInfo == null)
                    {
                        throw new Model.Exceptions.RegraDeNegocioException(
                            String.Format("Inconsistência encontrada no lançamento de custo do título: '{0}'.\n(ID: {1}).",
                            baixa.NumeroTitulo,
                            baixa.TituloId)
                        );
                    }
                    // The order of shares matters, because the last one takes the remainder
                    // instead of its own factor.
                    for (int i = 0; i < custoInfo.Count; i++)
                    {
                        // A new detail line is built for every share, even one that will be
                        // ignored, because the ignore flag is read from the line's Conta.
                        LancamentoCustoDto lancamento = Materializar(baixa, custoInfo[i], contas, centros, safras);

                        // An ignored share produces no row at all, but its amount still counts
                        // toward totalRateado so the last share does not absorb it. It is also
                        // counted for the debug line at the end.
                        if (lancamento.Conta.IgnorarValoresAoAcumular)
                        {
                            // An ignored last share adds nothing. Its amount would have been the
                            // remainder, and totalRateado is reset once the loop ends, so that
                            // remainder simply goes unreported.
                            if (i < custoInfo.Count - 1)
                            {
                                totalRateado += (totalTitulo * custoInfo[i].Fator).Truncar(2);
                            }
                            ignorados++;
                            continue;
                        }

                        // The last share receives totalTitulo minus what earlier shares took, so
                        // the rows of a payment add up to its total despite truncation. For
                        // example, 100.00 with factors 0.5, 0.3 and 0.2 gives 50.00, 30.00 and 100
                        // - 80 = 20.00. The last share's own Fator is never used.
                        if (i == custoInfo.Count - 1)
                        {
                            lancamento.AdicionarValor(lancamento.Data, totalTitulo - totalRateado);
                        }
                        else
                        {
                            // Non-last shares get the product of the total and the factor, passed
                            // through Truncar(2).
                            lancamento.AdicionarValor(lancamento.Data, (totalTitulo * custoInfo[i].Fator).Truncar(2));
                            // The line was just created with a single AdicionarValor call, and its
                            // Valor is added to the running amount used for the remainder.
                            totalRateado += lancamento.Valor;
                        }

                        // Analytic reports use only the detail rows and their own filter. The
                        // synthetic branch builds aggregate rows and applies a separate, wider
                        // filter.
                        if (definicao.Tipo == TipoRelatorio.Analitico)
                        {
                            if (LiberarLancamentoAnalitico(lancamento, definicao))
                            {
                                RegistrarLancamentoAnalitico(lancamento, resultado, definicao);
                            }
                        }
                        else
                        {
                            // A line that fails the synthetic filter adds to no aggregate at all,
                            // not even its sector row.
                            if (LiberarLancamentoSintetico(lancamento, definicao))
                            {
                                // The sector row (Grau 1) is always built in synthetic mode,
                                // whatever the report level.
                                RegistrarSetor(lancamento, resultado);

                                // This check depends on the enum order of NivelRelatorio. Each
                                // deeper level includes the aggregates of the shallower ones.
                                if (definicao.NivelRelatorio >= NivelRelatorio.FonteFonteCentroCusto)
                                {
                                    // Receitas groups the second level by FonteReceita. Every
                                    // other category groups it by CentroCusto.
                                    if (definicao.Categoria == CategoriaRelatorio.Receitas)
                                    {
                                        RegistrarFonteReceita(lancamento, resultado);
                                    }
                                    else
                                    {
                                        RegistrarCentroCusto(lancamento, resultado);
                                    }
                                }

                                // Sublevel 1 is always aggregated at this level. Sublevels 2 to 4
                                // each depend only on whether the line's own Conta has that
                                // sublevel set.
                                if (definicao.NivelRelatorio >= NivelRelatorio.Subnivel)
                                {
                                    RegistrarNivel1(lancamento, resultado, definicao.Categoria);

                                    if (lancamento.Conta.Subnivel2 != null)
                                    {
                                        RegistrarNivel2(lancamento, resultado, definicao.Categoria);
                                    }
                                    if (lancamento.Conta.Subnivel3 != null)
                                    {
                                        RegistrarNivel3(lancamento, resultado, definicao.Categoria);
                                    }
                                    if (lancamento.Conta.Subnivel4 != null)
                                    {
                                        RegistrarNivel4(lancamento, resultado, definicao.Categoria);
                                    }
                                }

                                // Only Lancamentos adds detail rows under the aggregates. These rows
                                // follow the same grouping flags as the analytic report.
                                if (definicao.NivelRelatorio == NivelRelatorio.Lancamentos)
                                {
                                    RegistrarLancamentoAnalitico(lancamento, resultado, definicao);
                                }
                            }
                        }
                    }

                    // This reset runs only for payments with a non-zero total. Zero-total payments
                    // never change totalRateado, so it is already zero for the next payment.
                    totalRateado = default(decimal);
                }
            }

            // Aggregate codes are three-digit segments joined by dots, so a parent's code is a
            // prefix of its children's codes and sorts before them. Grau then orders rows that
            // share a code, and the person's name orders detail rows within an account.
            resultado = resultado
                .OrderBy(x => x.CodigoConta)
                .ThenBy(x => x.Grau)
                .ThenBy(x => x.PessoaRazaoSocial)
                .ToList();

            definicao.Lancamentos = resultado;

            // Reports how many shares were dropped because their account is flagged
            // IgnorarValoresAoAcumular.
            DebugHelper.WriteLine("FachadaFinanceiroGeralRegimeCaixa.Processar() : lançamentos ignorados = " + ignorados);
        }

        /// <summary>
        /// Builds one detail line (Grau 7) for a single share of a payment. The line carries the
        /// account, the optional CentroResultado and Safra, the title data and the person, but no
        /// value. Processar adds the value afterwards.
        /// </summary>
        private LancamentoCustoDto Materializar(BaixaDto baixa, TituloCustoInfoDto custoInfo, IList<Conta> contas, IList<CentroResultado> centros, IList<Safra> safras)
        {
            LancamentoCustoDto lancamento = new LancamentoCustoDto();

            lancamento.Id = 0;

            // The share's ContaId must exist in the loaded chart of accounts, because the next
            // lines read from the Conta found here without checking it.
            lancamento.Conta = (from x in contas
                                where x.ContaId == custoInfo.ContaId
                                select x).FirstOrDefault();

            lancamento.CodigoConta = lancamento.Conta.CodigoFormatado;

            lancamento.Nome = lancamento.Conta.Nome;

            // Grau 7 marks detail lines. Aggregates use 1 to 6, and the Registrar lookups and the
            // final sort rely on these numbers.
            lancamento.Grau = 7;

            // CentroResultado and Safra stay null when the share has no id, or when no loaded
            // record matches that id. The null-conditional filters then reject such lines whenever
            // a filter on those fields is set.
            if (custoInfo.CentroResultadoId.HasValue)
            {
                lancamento.CentroResultado = (from x in centros
                                              where x.CentroResultadoId == custoInfo.CentroResultadoId.ToInt()
                                              select x).FirstOrDefault();
            }

            if (custoInfo.SafraId.HasValue)
            {
                lancamento.Safra = (from x in safras
                                    where x.SafraId == custoInfo.SafraId.ToInt()
                                    select x).FirstOrDefault();
            }

            // The title is rebuilt from the flattened payment record rather than loaded, so it
            // holds only the fields copied below.
            lancamento.Titulo = new TituloDto();

            lancamento.Titulo.TituloId = baixa.TituloId;
            lancamento.Titulo.NotaFiscal = baixa.NotaFiscal;
            lancamento.Titulo.NumeroTitulo = baixa.NumeroTitulo;
            lancamento.Titulo.Parcela = baixa.Parcela;
            lancamento.Titulo.Parcelas = baixa.Parcelas;
            lancamento.Titulo.DataEmissao = baixa.TituloDataEmissao;
            lancamento.Titulo.Historico = baixa.Historico;
            lancamento.Titulo.Valor = baixa.ValorTitulo;
            lancamento.Titulo.DataVencimento = baixa.TituloDataVencimento;
            lancamento.Titulo.Documento = new Documento
            {
                Nome = baixa.Documento
            };
            lancamento.Titulo.Pessoa = new Model.Cadastros.Dto.PessoaDto
            {
                PessoaId = baixa.PessoaId,
                RazaoSocial = baixa.PessoaRazaoSocial
            };

            lancamento.PessoaId = lancamento.Titulo.Pessoa.PessoaId;
            lancamento.PessoaRazaoSocial = lancamento.Titulo.Pessoa.RazaoSocial;

            lancamento.PessoaId = baixa.PessoaId;
            lancamento.PessoaRazaoSocial = baixa.PessoaRazaoSocial;

            // The line is dated by the payment date, not by the title's emission or due date. Both
            // of those are kept on Titulo only for display, which is what makes the report
            // cash-based.
            lancamento.Data = baixa.DataBaixa;

            return lancamento;
        }

        /// <summary>
        /// Returns false as soon as any filter set on the definition does not match. Unset filters
        /// pass. Unlike the synthetic filter, this one checks Conta but not sector, sublevels or
        /// Pessoa.
        /// </summary>
        private Boolean LiberarLancamentoAnalitico(LancamentoCustoDto lancamento, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            if (definicao.Conta != null && lancamento.Conta?.ContaId != definicao.Conta.ContaId)
            {
                return false;
            }
            // If the line has no CentroResultado, the whole left side is null and cannot equal the
            // requested id, so the line is rejected.
            if (definicao.GrupoResultado != null && lancamento.CentroResultado?.GrupoResultado.GrupoResultadoId != definicao.GrupoResultado.GrupoResultadoId)
            {
                return false;
            }
            if (definicao.CentroResultado != null && lancamento.CentroResultado?.CentroResultadoId != definicao.CentroResultado.CentroResultadoId)
            {
                return false;
            }
            if (definicao.Safra != null && lancamento.Safra?.SafraId != definicao.Safra.SafraId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies every filter the synthetic report supports. Each one is checked only when its
        /// definition field is set, and the first mismatch returns false.
        /// </summary>
        private Boolean LiberarLancamentoSintetico(LancamentoCustoDto lancamento, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // The filters for sector, CentroCusto, FonteReceita and Nivel1 read the Conta's
            // objects without null-conditionals. Sublevels 2 to 4 use them, so an account without
            // those sublevels just fails the match.
            if (definicao.Setor != null && lancamento.Conta.Setor.SetorId != definicao.Setor.SetorId)
            {
                return false;
            }
            // Despesas filters by CentroCusto, and every other category filters by FonteReceita.
            if (definicao.Categoria == CategoriaRelatorio.Despesas)
            {
                if (definicao.CentroCusto != null && lancamento.Conta.CentroCusto.CentroCustoId != definicao.CentroCusto.CentroCustoId)
                {
                    return false;
                }
            }
            else
            {
                if (definicao.FonteReceita != null && lancamento.Conta.FonteReceita.FonteReceitaId != definicao.FonteReceita.FonteReceitaId)
                {
                    return false;
                }
            }
            if (definicao.Nivel1 != null && lancamento.Conta.Subnivel1.NivelId != definicao.Nivel1.NivelId)
            {
                return false;
            }
            if (definicao.Nivel2 != null && lancamento.Conta.Subnivel2?.NivelId != definicao.Nivel2.NivelId)
            {
                return false;
            }
            if (definicao.Nivel3 != null && lancamento.Conta.Subnivel3?.NivelId != definicao.Nivel3.NivelId)
            {
                return false;
            }
            if (definicao.Nivel4 != null && lancamento.Conta.Subnivel4?.NivelId != definicao.Nivel4.NivelId)
            {
                return false;
            }
            // The explicit null check here gives the same result as the null-conditional form in
            // the analytic filter: a line without CentroResultado is rejected.
            if (definicao.GrupoResultado != null)
            {
                if (lancamento.CentroResultado == null)
                {
                    return false;
                }
                if (lancamento.CentroResultado.GrupoResultado.GrupoResultadoId != definicao.GrupoResultado.GrupoResultadoId)
                {
                    return false;
                }
            }
            if (definicao.CentroResultado != null)
            {
                if (lancamento.CentroResultado == null)
                {
                    return false;
                }
                if (lancamento.CentroResultado.CentroResultadoId != definicao.CentroResultado.CentroResultadoId)
                {
                    return false;
                }
            }
            if (definicao.Safra != null && lancamento.Safra?.SafraId != definicao.Safra.SafraId)
            {
                return false;
            }
            // The filter by person exists only here. Analytic reports ignore definicao.Pessoa.
            if (definicao.Pessoa != null && lancamento.PessoaId != definicao.Pessoa.PessoaId)
            {
                return false;
            }
            return true;
        }

        private IList<CentroResultado> RecuperarCentrosDeResultado()
        {
            return new ControladorCentroResultado().Consultar().ToList();
        }

        private IList<Safra> RecuperarSafras()
        {
            return new ControladorSafra().Consultar().ToList();
        }

        /// <summary>
        /// Returns the chart of accounts in hierarchy order. Processar only looks accounts up by
        /// ContaId and re-sorts the output afterwards, so this order does not decide the report
        /// order.
        /// </summary>
        private IList<Conta> RecuperarPlanoDeContas()
        {
            return new ControladorConta()
                .Consultar()
                .OrderBy(x => x.Setor.SetorId)
                .ThenBy(x => x.FonteReceita.FonteReceitaId)
                .ThenBy(x => x.CentroCusto.CentroCustoId)
                .ThenBy(x => x.Subnivel1.NivelId)
                .ThenBy(x => x.Subnivel2.NivelId)
                .ThenBy(x => x.Subnivel3.NivelId)
                .ThenBy(x => x.Subnivel4.NivelId)
                .ToList();
        }

        private DefinicaoRelatorioFechamentoCaixa RecuperarFechamentoCaixa(DateTime dataInicial, DateTime dataFinal)
        {
            return new ConsultaFechamentoDeCaixa().Executar(dataInicial, dataFinal);
        }

        /// <summary>
        /// Provides, per TituloId, the list of cost shares used to split each payment.
        /// </summary>
        private IDictionary<int, IList<TituloCustoInfoDto>> RecuperarProporcionalidadeDeCustoRegimeCaixa()
        {
            return new RepositorioFinanceiroCusto().CalcularProporcionalidadeDeCusto();
        }

        /// <summary>
        /// Adds the line's value to the Grau 1 row of its sector, creating that row on first use.
        /// The new row keeps a reference to the first contributing line's Conta, and later lookups
        /// compare against that Conta's sector.
        /// </summary>
        private void RegistrarSetor(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            var item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Grau == 1
                 select x).FirstOrDefault();

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                LancamentoCustoDto setor = new LancamentoCustoDto();
                setor.Conta = lancamento.Conta;
                // The sector code is the SetorId padded to three digits, so 7 becomes "007".
                // Deeper levels start with this same prefix.
                setor.CodigoConta = lancamento.Conta.Setor.SetorId.ToString("000");
                setor.Nome = lancamento.Conta.Setor.Nome;
                setor.Grau = 1;
                setor.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(setor);
            }
        }

        /// <summary>
        /// Same pattern as RegistrarSetor, one level down. The Grau 2 row is keyed by sector and
        /// FonteReceita, and its code is built like "007.012".
        /// </summary>
        private void RegistrarFonteReceita(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            var item =
                 (from x in lista
                  where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                     && x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                     && x.Grau == 2
                  select x).FirstOrDefault();

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));
                codigo.Append("." + lancamento.Conta.FonteReceita.FonteReceitaId.ToString("000"));

                LancamentoCustoDto fonteReceita = new LancamentoCustoDto();
                fonteReceita.Conta = lancamento.Conta;
                fonteReceita.CodigoConta = codigo.ToString();
                fonteReceita.Nome = lancamento.Conta.FonteReceita.Nome;
                fonteReceita.Grau = 2;
                fonteReceita.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(fonteReceita);
            }
        }

        /// <summary>
        /// Mirrors RegistrarFonteReceita for the non-Receitas categories. It keys the Grau 2 row by
        /// sector and CentroCusto, so these rows share Grau 2 and the same code layout with
        /// FonteReceita rows but never appear in the same report.
        /// </summary>
        private void RegistrarCentroCusto(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            var item =
                 (from x in lista
                  where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                     && x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                     && x.Grau == 2
                  select x).FirstOrDefault();

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));
                codigo.Append("." + lancamento.Conta.CentroCusto.CentroCustoId.ToString("000"));

                LancamentoCustoDto centroCusto = new LancamentoCustoDto();
                centroCusto.Conta = lancamento.Conta;
                centroCusto.CodigoConta = codigo.ToString();
                centroCusto.Nome = lancamento.Conta.CentroCusto.Nome;
                centroCusto.Grau = 2;
                centroCusto.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(centroCusto);
            }
        }

        /// <summary>
        /// Aggregates sublevel 1 at Grau 3. The lookup key follows the category, with CentroCusto
        /// for Despesas and FonteReceita otherwise, plus the sector and sublevel 1 ids.
        /// </summary>
        private void RegistrarNivel1(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            // Every row in the list is tested, including rows of other grades. The Grau comparison
            // comes last, so the other key fields must be readable on every row's Conta.
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Grau == 3
                 select x).FirstOrDefault();
            }
            else
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Grau == 3
                 select x).FirstOrDefault();
            }

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));

                // The middle segment of the code is chosen by whether the account has a
                // CentroCusto, not by the report category. For example, sector 7, CentroCusto 12
                // and sublevel 3 give "007.012.003".
                if (lancamento.Conta.CentroCusto != null)
                {
                    codigo.Append("." + lancamento.Conta.CentroCusto.CentroCustoId.ToString("000"));
                }
                else
                {
                    codigo.Append("." + lancamento.Conta.FonteReceita.FonteReceitaId.ToString("000"));
                }

                codigo.Append("." + lancamento.Conta.Subnivel1.NivelId.ToString("000"));

                LancamentoCustoDto nivel1 = new LancamentoCustoDto();
                nivel1.Conta = lancamento.Conta;
                nivel1.CodigoConta = codigo.ToString();
                nivel1.Nome = lancamento.Conta.Subnivel1.Nome;
                nivel1.Grau = 3;
                nivel1.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(nivel1);
            }
        }

        /// <summary>
        /// Aggregates sublevel 2 at Grau 4. It is called only when the line's Conta has Subnivel2.
        /// The null-conditional on the candidate side lets rows whose account lacks that sublevel
        /// simply fail to match.
        /// </summary>
        private void RegistrarNivel2(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Grau == 4
                 select x).FirstOrDefault();
            }
            else
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Grau == 4
                 select x).FirstOrDefault();
            }

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));

                if (lancamento.Conta.CentroCusto != null)
                {
                    codigo.Append("." + lancamento.Conta.CentroCusto.CentroCustoId.ToString("000"));
                }
                else
                {
                    codigo.Append("." + lancamento.Conta.FonteReceita.FonteReceitaId.ToString("000"));
                }

                codigo.Append("." + lancamento.Conta.Subnivel1.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel2.NivelId.ToString("000"));

                LancamentoCustoDto nivel2 = new LancamentoCustoDto();
                nivel2.Conta = lancamento.Conta;
                nivel2.CodigoConta = codigo.ToString();
                nivel2.Nome = lancamento.Conta.Subnivel2.Nome;
                nivel2.Grau = 4;
                nivel2.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(nivel2);
            }
        }

        /// <summary>
        /// Aggregates sublevel 3 at Grau 5. Its key and code extend those of RegistrarNivel2 by one
        /// segment. Processar calls it whenever Subnivel3 is set, and this method reads Subnivel2
        /// as well.
        /// </summary>
        private void RegistrarNivel3(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Grau == 5
                 select x).FirstOrDefault();
            }
            else
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Grau == 5
                 select x).FirstOrDefault();
            }

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));

                if (lancamento.Conta.CentroCusto != null)
                {
                    codigo.Append("." + lancamento.Conta.CentroCusto.CentroCustoId.ToString("000"));
                }
                else
                {
                    codigo.Append("." + lancamento.Conta.FonteReceita.FonteReceitaId.ToString("000"));
                }

                codigo.Append("." + lancamento.Conta.Subnivel1.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel2.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel3.NivelId.ToString("000"));

                LancamentoCustoDto nivel3 = new LancamentoCustoDto();
                nivel3.Conta = lancamento.Conta;
                nivel3.CodigoConta = codigo.ToString();
                nivel3.Nome = lancamento.Conta.Subnivel3.Nome;
                nivel3.Grau = 5;
                nivel3.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(nivel3);
            }
        }

        /// <summary>
        /// Aggregates sublevel 4 at Grau 6, which is the deepest aggregate. Its key and code are
        /// those of RegistrarNivel3 plus the Subnivel4 id.
        /// </summary>
        private void RegistrarNivel4(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Conta.Subnivel4?.NivelId == lancamento.Conta.Subnivel4.NivelId
                    && x.Grau == 6
                 select x).FirstOrDefault();
            }
            else
            {
                item =
                (from x in lista
                 where x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId
                    && x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                    && x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                    && x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Conta.Subnivel4?.NivelId == lancamento.Conta.Subnivel4.NivelId
                    && x.Grau == 6
                 select x).FirstOrDefault();
            }

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                StringBuilder codigo = new StringBuilder();
                codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));

                if (lancamento.Conta.CentroCusto != null)
                {
                    codigo.Append("." + lancamento.Conta.CentroCusto.CentroCustoId.ToString("000"));
                }
                else
                {
                    codigo.Append("." + lancamento.Conta.FonteReceita.FonteReceitaId.ToString("000"));
                }

                codigo.Append("." + lancamento.Conta.Subnivel1.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel2.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel3.NivelId.ToString("000"));
                codigo.Append("." + lancamento.Conta.Subnivel4.NivelId.ToString("000"));

                LancamentoCustoDto nivel4 = new LancamentoCustoDto();
                nivel4.Conta = lancamento.Conta;
                nivel4.CodigoConta = codigo.ToString();
                nivel4.Nome = lancamento.Conta.Subnivel4.Nome;
                nivel4.Grau = 6;
                nivel4.AdicionarValor(lancamento.Data, lancamento.Valor);
                lista.Add(nivel4);
            }
        }

        /// <summary>
        /// Adds a detail line, merging it into an existing Grau 7 row when grouping is on. A merged
        /// line is discarded apart from its value, so the kept row shows the title, date and person
        /// of the first line that created it.
        /// </summary>
        private void RegistrarLancamentoAnalitico(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // Without grouping, every share becomes its own row, so one payment can produce
            // several rows for the same account.
            if (!definicao.AgruparPorConta && !definicao.AgruporPorPessoa)
            {
                lancamento.Nome = lancamento.Conta.Nome;
                lista.Add(lancamento);
                return;
            }

            LancamentoCustoDto item = null;

            // Grouping by both account and person keys the row on CodigoConta and PessoaId. Rows
            // from different people under the same account stay separate.
            if (definicao.AgruparPorConta && definicao.AgruporPorPessoa)
            {
                item =
                (from x in lista
                 where x.CodigoConta == lancamento.CodigoConta
                    && x.PessoaId == lancamento.PessoaId
                    && x.Grau == 7
                 select x).FirstOrDefault();
            }
            else if (definicao.AgruparPorConta && !definicao.AgruporPorPessoa)
            {
                // Grouping by account alone merges all people under one row per account code. That
                // row keeps the first line's person.
                item =
                 (from x in lista
                  where x.CodigoConta == lancamento.CodigoConta
                     && x.Grau == 7
                  select x).FirstOrDefault();
            }
            else if (definicao.AgruporPorPessoa && !definicao.AgruparPorConta)
            {
                // Grouping by person alone uses the same key as grouping by both: account code
                // plus PessoaId.
                item =
                (from x in lista
                 where x.CodigoConta == lancamento.CodigoConta
                    && x.PessoaId == lancamento.PessoaId
                    && x.Grau == 7
                 select x).FirstOrDefault();
            }

            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
            }
            else
            {
                // The line object itself becomes the accumulator for later lines with the same
                // key, so its Valor keeps growing as those lines are added.
                lista.Add(lancamento);
            }
        }
    }
}
