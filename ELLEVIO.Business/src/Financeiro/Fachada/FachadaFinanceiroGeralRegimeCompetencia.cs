/*
 * Builds the rows of a general financial report under the accrual regime, taking each payable or
 * receivable title and splitting its value across the cost shares stored for it. Processar loads
 * the reference data and the titles, splits each title into per-share rows through Materializar,
 * and filters each row with one of the two Liberar checks. It then either lists the rows
 * (analytic) or rolls them up into the grau 1 to 6 summary rows built by the Registrar methods
 * (synthetic). The Definicao property is set first and is read by Materializar and
 * RecuperarLancamentos, so Processar must run before them. The result is sorted and written back
 * to the definition's Lancamentos list.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Dal.Financeiro.Custo;
using ELLEVIO.Model.Producao;
using System.Linq;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Business.Producao;
using ELLEVIO.Business.Financeiro.Consultas;
using System.Text;

namespace ELLEVIO.Business.Financeiro.Fachada
{
    /// <summary>
    /// Holds no state between runs except the last definition passed to Processar, so one instance
    /// builds one report at a time.
    /// </summary>
    public sealed class FachadaFinanceiroGeralRegimeCompetencia
    {
        /// <summary>
        /// Set at the start of Processar; Materializar and RecuperarLancamentos read its Regime and
        /// Categoria, so neither works before Processar has stored a definition.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral Definicao { get; set; }

        /// <summary>
        /// Fills definicao.Lancamentos rather than returning a value. The result mixes grau 7 rows
        /// (single cost rows) with grau 1 to 6 summary rows, depending on Tipo and NivelRelatorio.
        /// </summary>
        public void Processar(DefinicaoRelatorioFinanceiroGeral definicao)
        {
            Definicao = definicao;
            var centros = RecuperarCentrosDeResultado();
            var safras = RecuperarSafras();
            var plano = RecuperarPlanoDeContas();
            // The same Regime decides both the date range the titles are fetched by and the date
            // Materializar stamps on each row.
            var titulos = RecuperarLancamentos(definicao.DataInicial, definicao.DataFinal);
            // Keyed by TituloId; each entry is that title's list of cost shares, each with an
            // account, an optional result center and harvest, and a Fator.
            var proporcionalidade = RecuperarProporcionalidadeDeCusto();
            var resultado = new List<LancamentoCustoDto>();
            // Running sum of the share values already given out for the current title, so the last
            // share can take the exact remainder.
            decimal acCalculado = 0;
            decimal valorTitulo = 0;
            foreach (var titulo in titulos)
            {
                valorTitulo = titulo.Valor;
                IList<TituloCustoInfoDto> listaDeCusto = null;
                // A title with no proportionality entry stops the whole report with a
                // business-rule exception naming the title, instead of being skipped.
                proporcionalidade.TryGetValue(titulo.TituloId, out listaDeCusto);
                if (listaDeCusto == null)
                {
                    throw new RegraDeNegocioException(String.Format("Inconsistência encontrada no lançamento de custo do título: '{0}'.\n(ID: {1}).", titulo.NumeroTitulo, titulo.TituloId));
                }
                // The index matters: every share except the last gets its own value, and the last
                // one gets whatever is left.
                for (int cc = 0; cc < listaDeCusto.Count; cc++)
                {
                    var lancamento = Materializar(titulo, listaDeCusto[cc], plano, centros, safras);
                    // Shares on accounts flagged IgnorarValoresAoAcumular produce no row, but
                    // their value still counts toward acCalculado. This keeps it out of the
                    // remainder that the last share receives.
                    if (lancamento.Conta.IgnorarValoresAoAcumular == true && cc < listaDeCusto.Count - 1)
                    {
                        acCalculado += (valorTitulo * listaDeCusto[cc].Fator).Truncar(2);
                    }
                    if (lancamento.Conta.IgnorarValoresAoAcumular == false)
                    {
                        // Last share: valorTitulo minus everything given out so far. If Truncar(2)
                        // cuts to two decimals, a title of 100 with three factors of 1/3 gives
                        // 33.33 and 33.33, and the last share gets 100 - 66.66 = 33.34, so the
                        // shares add up to the title value.
                        if (cc == listaDeCusto.Count - 1)
                        {
                            lancamento.AdicionarValor(lancamento.Data, valorTitulo - acCalculado);
                        }
                        else
                        {
                            // Non-last share: title value times the share's factor, passed through
                            // Truncar(2); the row's Valor after this call is then added to the
                            // running sum.
                            lancamento.AdicionarValor(lancamento.Data, (valorTitulo * listaDeCusto[cc].Fator).Truncar(2));
                            acCalculado += lancamento.Valor;
                        }
                        // Impressão analítica
                        if (definicao.Tipo == TipoRelatorio.Analitico)
                        {
                            // Analytic mode checks only the account, result group, result center
                            // and harvest filters before listing the row.
                            if (LiberarLancamentoAnalitico(lancamento, definicao))
                            {
                                RegistrarLancamentoAnalitico(lancamento, resultado, definicao);
                            }
                        }
                        // Impressão sintética
                        else
                        {
                            // Synthetic mode applies the wider filter, which also checks sector,
                            // cost center or revenue source, levels and person.
                            if (LiberarLancamentoSintetico(lancamento, definicao))
                            {
                                // The grau 1 sector total is always built for an accepted row;
                                // deeper summary levels are added only as NivelRelatorio rises, so
                                // the comparisons depend on the enum's member order.
                                RegistrarSetor(lancamento, resultado);
                                if (definicao.NivelRelatorio >= NivelRelatorio.FonteFonteCentroCusto)
                                {
                                    // At FonteFonteCentroCusto and above, the degree-2 row is the
                                    // revenue source for Receitas and the cost center for Despesas.
                                    if (definicao.Categoria == CategoriaRelatorio.Receitas)
                                    {
                                        RegistrarFonteReceita(lancamento, resultado);
                                    }
                                    else
                                    {
                                        RegistrarCentroCusto(lancamento, resultado);
                                    }
                                }
                                // Subnivel1 is registered unconditionally here, while levels 2 to
                                // 4 are added only when the account defines them.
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
                                // At Lancamentos the synthetic report also carries the individual
                                // cost rows, with the same grouping rules as the analytic report.
                                if (definicao.NivelRelatorio == NivelRelatorio.Lancamentos)
                                {
                                    // Grau 7 rows are merged by RegistrarLancamentoAnalitico only
                                    // with other grau 7 rows, so they never fold into the summary
                                    // rows above them.
                                    RegistrarLancamentoAnalitico(lancamento, resultado, definicao);
                                }
                            }
                        }
                    }
                }
                // Reset per title so one title's given-out values never reduce the remainder of
                // the next.
                acCalculado = 0;
            }
            // Summary codes are built as prefixes, for example "001" then "001.004" then
            // "001.004.002", so sorting by code puts a parent before its children. Grau breaks
            // ties between rows sharing a code, and the person's name orders the detail rows.
            resultado = resultado.OrderBy(x => x.CodigoConta).ThenBy(x => x.Grau).ThenBy(x => x.PessoaRazaoSocial).ToList();
            definicao.Lancamentos = resultado;
        }

        /// <summary>
        /// Builds a grau 7 row for one cost share of one title, resolving the account, result
        /// center and harvest from the preloaded lists instead of querying per row.
        /// </summary>
        private LancamentoCustoDto Materializar(TituloDto titulo,
            TituloCustoInfoDto custoInfo, IList<Conta> contas, IList<CentroResultado> centros, IList<Safra> safras)
        {
            LancamentoCustoDto lancamento = new LancamentoCustoDto();
            lancamento.Id = 0;
            // Every ContaId in a cost share is expected to exist in the plan, because the next
            // lines read Conta without a null check.
            lancamento.Conta = contas.Where(x => x.ContaId == custoInfo.ContaId).FirstOrDefault();
            lancamento.CodigoConta = lancamento.Conta.CodigoFormatado;
            lancamento.Nome = lancamento.Conta.Nome;
            // Grau 7 marks a single cost row; Registrar methods for summaries use 1 to 6, and
            // RegistrarLancamentoAnalitico merges only on 7.
            lancamento.Grau = 7; // lançamento analítico
            if (custoInfo.CentroResultadoId != null)
            {
                // Center and harvest are optional on a share; when absent, the row keeps them
                // null, and the filters treat that as a mismatch whenever a center, group or
                // harvest filter is set.
                lancamento.CentroResultado = centros.Where(x => x.CentroResultadoId == custoInfo.CentroResultadoId.ToInt()).FirstOrDefault();
            }
            if (custoInfo.SafraId != null)
            {
                lancamento.Safra = safras.Where(x => x.SafraId == custoInfo.SafraId.ToInt()).FirstOrDefault();
            }
            // A fresh TituloDto carrying only the fields the report shows, with a blank Documento
            // and a two-field PessoaDto, so the row does not share the fetched title object.
            lancamento.Titulo = new TituloDto();
            lancamento.Titulo.TituloId = titulo.TituloId;
            lancamento.Titulo.NotaFiscal = titulo.NotaFiscal;
            lancamento.Titulo.NumeroTitulo = titulo.NumeroTitulo;
            lancamento.Titulo.Parcela = titulo.Parcela;
            lancamento.Titulo.Parcelas = titulo.Parcelas;
            lancamento.Titulo.DataEmissao = titulo.DataEmissao;
            lancamento.Titulo.Historico = titulo.Historico;
            lancamento.Titulo.Valor = titulo.Valor;
            lancamento.Titulo.DataVencimento = titulo.DataVencimento;
            lancamento.Titulo.Documento = new Documento() { Nome = string.Empty };
            lancamento.Titulo.Pessoa = new PessoaDto() { PessoaId = titulo.Pessoa.PessoaId, RazaoSocial = titulo.Pessoa.RazaoSocial };
            lancamento.PessoaId = lancamento.Titulo.Pessoa.PessoaId;
            lancamento.PessoaRazaoSocial = lancamento.Titulo.Pessoa.RazaoSocial;

            lancamento.PessoaId = titulo.Pessoa.PessoaId;
            lancamento.PessoaRazaoSocial = titulo.Pessoa.RazaoSocial;
            // Matches the date field RecuperarLancamentos filtered on: emission date under
            // CompetenciaEmissao, due date otherwise.
            if (Definicao.Regime == RegimeRelatorio.CompetenciaEmissao)
            {
                lancamento.Data = titulo.DataEmissao;
            }
            else
            {
                lancamento.Data = titulo.DataVencimento;
            }
            return lancamento;
        }

        /// <summary>
        /// Returns false as soon as any filter set on the definition does not match the row;
        /// filters left null are ignored, and no filter set means every row passes.
        /// </summary>
        private bool LiberarLancamentoAnalitico(LancamentoCustoDto lancamento,
            DefinicaoRelatorioFinanceiroGeral definicao)
        {
            if (definicao.Conta != null)
            {
                if (lancamento.Conta?.ContaId != definicao.Conta.ContaId)
                {
                    return false;
                }
            }
            if (definicao.GrupoResultado != null)
            {
                // If the row has no result center the whole chain yields null, which never equals
                // the filter's id, so the row is rejected.
                if (lancamento.CentroResultado?.GrupoResultado.GrupoResultadoId != definicao.GrupoResultado.GrupoResultadoId)
                {
                    return false;
                }
            }
            if (definicao.CentroResultado != null)
            {
                if (lancamento.CentroResultado?.CentroResultadoId != definicao.CentroResultado.CentroResultadoId)
                {
                    return false;
                }
            }
            if (definicao.Safra != null)
            {
                if (lancamento.Safra?.SafraId != definicao.Safra.SafraId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same early-return pattern as the analytic check, over a larger set of filters; a null
        /// filter on the definition lets every row through for that criterion.
        /// </summary>
        private bool LiberarLancamentoSintetico(LancamentoCustoDto lancamento,
            DefinicaoRelatorioFinanceiroGeral definicao)
        {
            if (definicao.Setor != null)
            {
                if (lancamento.Conta.Setor.SetorId != definicao.Setor.SetorId)
                {
                    return false;
                }
            }
            // Expense reports filter on the account's cost center; any other category filters on
            // its revenue source.
            if (definicao.Categoria == CategoriaRelatorio.Despesas)
            {
                if (definicao.CentroCusto != null)
                {
                    if (lancamento.Conta.CentroCusto.CentroCustoId != definicao.CentroCusto.CentroCustoId)
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (definicao.FonteReceita != null)
                {
                    if (lancamento.Conta.FonteReceita.FonteReceitaId != definicao.FonteReceita.FonteReceitaId)
                    {
                        return false;
                    }
                }
            }
            if (definicao.Nivel1 != null)
            {
                // Subnivel1 is read directly, while levels 2 to 4 use ?. so that an account
                // without that level fails the filter instead of throwing.
                if (lancamento.Conta.Subnivel1.NivelId != definicao.Nivel1.NivelId)
                {
                    return false;
                }
            }
            if (definicao.Nivel2 != null)
            {
                if (lancamento.Conta.Subnivel2?.NivelId != definicao.Nivel2.NivelId)
                {
                    return false;
                }
            }
            if (definicao.Nivel3 != null)
            {
                if (lancamento.Conta.Subnivel3?.NivelId != definicao.Nivel3.NivelId)
                {
                    return false;
                }
            }
            if (definicao.Nivel4 != null)
            {
                if (lancamento.Conta.Subnivel4?.NivelId != definicao.Nivel4.NivelId)
                {
                    return false;
                }
            }
            // Unlike the analytic check, this one tests for a missing result center explicitly
            // before reading its group.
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
            if (definicao.Safra != null)
            {
                if (lancamento.Safra?.SafraId != definicao.Safra.SafraId)
                {
                    return false;
                }
            }
            // Compares against the PessoaId copied from the title in Materializar.
            if (definicao.Pessoa != null)
            {
                if (lancamento.PessoaId != definicao.Pessoa.PessoaId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads all result centers once per run; Materializar looks them up by id in memory.
        /// </summary>
        private IList<CentroResultado> RecuperarCentrosDeResultado()
        {
            var controlador = new ControladorCentroResultado();
            return controlador.Consultar().ToList();
        }

        private IList<Safra> RecuperarSafras()
        {
            return new ControladorSafra().Consultar().ToList();
        }

        /// <summary>
        /// Materializar finds accounts only by ContaId, and Processar sorts the result again at the
        /// end, so this ordering does not decide the report's row order.
        /// </summary>
        private IList<Conta> RecuperarPlanoDeContas()
        {
            var controlador = new ControladorConta();
            return controlador.Consultar()
                .OrderBy(x => x.Setor.SetorId)
                .ThenBy(x => x.FonteReceita.FonteReceitaId)
                .ThenBy(x => x.CentroCusto.CentroCustoId)
                .ThenBy(x => x.Subnivel1.NivelId)
                .ThenBy(x => x.Subnivel2.NivelId)
                .ThenBy(x => x.Subnivel3.NivelId)
                .ThenBy(x => x.Subnivel4.NivelId)
                .ToList();
        }

        /// <summary>
        /// Fetches every title regardless of situation in the given range. The Regime picks whether
        /// the range applies to emission or due dates, and the Categoria picks payables or
        /// receivables.
        /// </summary>
        private IList<TituloDto> RecuperarLancamentos(DateTime dataInicial, DateTime dataFinal)
        {
            IList<TituloDto> titulos = new List<TituloDto>();
            var filtro = new FiltroRelatorioTitulo();
            filtro.Situacao = FiltroSituacaoTitulo.Todos;
            if (Definicao.Regime == RegimeRelatorio.CompetenciaEmissao)
            {
                filtro.DataEmissaoInicio = dataInicial;
                filtro.DataEmissaoFinal = dataFinal;
            }
            else
            {
                filtro.DataVencimentoInicio = dataInicial;
                filtro.DataVencimentoFinal = dataFinal;
            }
            // Despesas reads titles to pay; every other category reads titles to receive.
            if (Definicao.Categoria == CategoriaRelatorio.Despesas)
            {
                filtro.Classificacao = FiltroClassificacaoTitulo.Pagamento;
                titulos = new ConsultaTitulos().ConsultarTitulosAPagar(filtro);
            }
            else
            {
                filtro.Classificacao = FiltroClassificacaoTitulo.Recebimento;
                titulos = new ConsultaTitulos().ConsultarTitulosAReceber(filtro);
            }
            return titulos;
        }

        /// <summary>
        /// Loads the whole proportionality map; Processar throws for any fetched title missing from
        /// it.
        /// </summary>
        private IDictionary<int, IList<TituloCustoInfoDto>> RecuperarProporcionalidadeDeCusto()
        {
            return new RepositorioFinanceiroCusto().CalcularProporcionalidadeDeCusto();
        }

        /// <summary>
        /// Adds the row's value to the grau 1 total of its account's sector, creating that total on
        /// first use.
        /// </summary>
        private void RegistrarSetor(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            // Summary rows keep the Conta of the first row that created them, and later matches
            // read that account's sector.
            var item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId && x.Grau == 1).FirstOrDefault();
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
            LancamentoCustoDto setor = new LancamentoCustoDto();
            setor.Conta = lancamento.Conta;
            // The code is the sector id padded to three digits, for example 7 becomes "007", which
            // is the prefix every deeper summary code starts with.
            setor.CodigoConta = lancamento.Conta.Setor.SetorId.ToString("000");
            setor.Nome = lancamento.Conta.Setor.Nome;
            setor.Grau = 1;
            setor.AdicionarValor(lancamento.Data, lancamento.Valor);
            lista.Add(setor);
        }

        /// <summary>
        /// Grau 2 total for revenue reports, keyed by sector and revenue source; code "SSS.FFF",
        /// for example sector 1 and source 12 give "001.012".
        /// </summary>
        private void RegistrarFonteReceita(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            var item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId
                && x.Grau == 2).FirstOrDefault();
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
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

        /// <summary>
        /// Grau 2 total for expense reports, keyed by sector and cost center; built the same way as
        /// the revenue-source total, with the cost center id as the second segment.
        /// </summary>
        private void RegistrarCentroCusto(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista)
        {
            var item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId
                && x.Grau == 2).FirstOrDefault();
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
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

        /// <summary>
        /// Grau 3 total keyed by sector, then cost center for Despesas or revenue source otherwise,
        /// then Subnivel1.
        /// </summary>
        private void RegistrarNivel1(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId &&
                x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                && x.Grau == 3).FirstOrDefault();
            }
            else
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId &&
                x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId
                && x.Grau == 3).FirstOrDefault();
            }
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
            StringBuilder codigo = new StringBuilder();
            codigo.Append(lancamento.Conta.Setor.SetorId.ToString("000"));
            // The middle segment is chosen by whether the account has a cost center, not by the
            // report category, and it is kept in step with the grau 2 code so that the child code
            // extends the parent code.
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

        /// <summary>
        /// Grau 4 total, matched like grau 3 plus Subnivel2; Processar calls it only when the
        /// account has a Subnivel2.
        /// </summary>
        private void RegistrarNivel2(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Grau == 4).FirstOrDefault();
            }
            else
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId
                    && x.Grau == 4).FirstOrDefault();
            }
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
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

        /// <summary>
        /// Grau 5 total: the grau 4 key plus Subnivel3, with the Subnivel3 id appended as a fifth
        /// code segment; Processar calls it only when Subnivel3 is set.
        /// </summary>
        private void RegistrarNivel3(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId &&
                    x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Grau == 5).FirstOrDefault();
            }
            else
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId &&
                    x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId
                    && x.Grau == 5).FirstOrDefault();
            }
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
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

        /// <summary>
        /// Grau 6 total, the deepest summary: the grau 5 key plus Subnivel4, with a sixth code
        /// segment; Processar calls it only when Subnivel4 is set.
        /// </summary>
        private void RegistrarNivel4(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, CategoriaRelatorio categoria)
        {
            LancamentoCustoDto item = null;
            if (categoria == CategoriaRelatorio.Despesas)
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.CentroCusto.CentroCustoId == lancamento.Conta.CentroCusto.CentroCustoId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId &&
                    x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId &&
                    x.Conta.Subnivel4?.NivelId == lancamento.Conta.Subnivel4.NivelId
                    && x.Grau == 6).FirstOrDefault();
            }
            else
            {
                item = lista.Where(x => x.Conta.Setor.SetorId == lancamento.Conta.Setor.SetorId &&
                    x.Conta.FonteReceita.FonteReceitaId == lancamento.Conta.FonteReceita.FonteReceitaId &&
                    x.Conta.Subnivel1.NivelId == lancamento.Conta.Subnivel1.NivelId &&
                    x.Conta.Subnivel2?.NivelId == lancamento.Conta.Subnivel2.NivelId &&
                    x.Conta.Subnivel3?.NivelId == lancamento.Conta.Subnivel3.NivelId &&
                    x.Conta.Subnivel4?.NivelId == lancamento.Conta.Subnivel4.NivelId
                    && x.Grau == 6).FirstOrDefault();
            }
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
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

        /// <summary>
        /// Adds a grau 7 row to the list, either as a separate line or merged into an existing grau
        /// 7 row, depending on the two grouping flags.
        /// </summary>
        private void RegistrarLancamentoAnalitico(LancamentoCustoDto lancamento, IList<LancamentoCustoDto> lista, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // With no grouping, every cost share becomes its own line, so one title split three
            // ways shows three lines.
            if (definicao.AgruparPorConta == false && definicao.AgruporPorPessoa == false)
            {
                lancamento.Nome = lancamento.Conta.Nome;
                lista.Add(lancamento);
                return;
            }
            LancamentoCustoDto item = null;
            // Grouping by account and person merges rows with the same account code and the same
            // PessoaId.
            if (definicao.AgruparPorConta == true && definicao.AgruporPorPessoa == true)
            {
                item = lista.Where(x => x.CodigoConta == lancamento.CodigoConta &&
                    x.PessoaId == lancamento.PessoaId &&
                    x.Grau == 7).FirstOrDefault();
            }
            else if (definicao.AgruparPorConta == true && definicao.AgruporPorPessoa == false)
            {
                // Grouping by account alone merges every row on the same code, so the merged row
                // keeps the person, title and date of the first row added.
                item = lista.Where(x => x.CodigoConta == lancamento.CodigoConta &&
                    x.Grau == 7).FirstOrDefault();
            }
            else if (definicao.AgruporPorPessoa == true && definicao.AgruparPorConta == false)
            {
                // The person-only branch matches on the same code and PessoaId key as the combined
                // branch.
                item = lista.Where(x => x.CodigoConta == lancamento.CodigoConta &&
                    x.PessoaId == lancamento.PessoaId && x.Grau == 7).FirstOrDefault();
            }
            // A merged row absorbs the value at the incoming row's date, and the incoming row
            // itself is dropped.
            if (item != null)
            {
                item.AdicionarValor(lancamento.Data, lancamento.Valor);
                return;
            }
            // No match yet, so this row becomes the one that later rows with the same key are
            // merged into.
            lista.Add(lancamento);
        }
    }
}
