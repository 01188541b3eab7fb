/*
 * Builds a cash-basis report for a period: the cash balance on the day before the period, then the
 * period's receipts and expenses, each fetched by handing a filled-in report definition to a
 * facade. Only level-7 entries of each list are kept. They are merged into report lines, each of
 * which adds up the credits and debits of one group and one account or person. Steps run in a
 * fixed order: opening balance, receipts, expenses, merge. The merged lines are sorted by group
 * position and then account position.
 */
using ELLEVIO.Business.Financeiro.Fachada;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Relatorios;
using System;
using System.Collections.Generic;
using System.Linq;


namespace ELLEVIO.Business.Financeiro.Consultas
{
    public class ConsultaLancamentosFinanceirosDoPeriodo
    {
        /// <summary>
        /// For a period starting on the 10th, the opening balance is the cash closing of the 9th.
        /// Entries whose Grau is not 7 are dropped before merging, so their values appear on no
        /// line.
        /// </summary>
        public RelatorioLancamentosPeriodicosDto Executar(DateTime dataInicial, DateTime dataFinal)
        {
            var retorno = new RelatorioLancamentosPeriodicosDto();
            retorno.SaldoAnterior = RecuperarSaldoDoCaixa(dataInicial.AddDays(-1));
            var receitas = ObterLancamentosDeReceitas(dataInicial, dataFinal).Lancamentos.Where(x => x.Grau == 7).ToList();
            var despesas = ObterLancamentosDeDespesas(dataInicial, dataFinal).Lancamentos.Where(x => x.Grau == 7).ToList();

            retorno.Lancamentos = ProcessarLancamentos(retorno, receitas, despesas);

            return retorno;
        }

        /// <summary>
        /// Receipts and expenses go into one shared list, so a receipt and an expense that match
        /// the same key add to the same line. LINQ OrderBy is stable, so lines with equal positions
        /// keep their insertion order, with receipt-created lines first.
        /// </summary>
        private IList<LancamentoPeriodicoItemDto> ProcessarLancamentos(RelatorioLancamentosPeriodicosDto fechamento, IList<LancamentoCustoDto> receitas, IList<LancamentoCustoDto> despesas)
        {
            IList<LancamentoPeriodicoItemDto> lancamentos = new List<LancamentoPeriodicoItemDto>();

            foreach (var custo in receitas)
            {
                ProcessarLancamento(lancamentos, custo);
            }

            foreach (var custo in despesas)
            {
                ProcessarLancamento(lancamentos, custo);
            }

            return lancamentos.OrderBy(x => x.GrupoPosicao).ThenBy(x => x.ContaPosicao).ToList();
        }

        /// <summary>
        /// Finds or creates the line matching this entry, then adds the entry's value to it. Null
        /// entries, and accounts with no Agrupador or no TituloConta, are skipped silently. The
        /// TituloConta check also applies to per-person grouping, even though that branch does not
        /// use TituloConta. Example: two entries of 100 and 50 on one non-Credito account in the
        /// same group give one line with Debito 150.
        /// </summary>
        private void ProcessarLancamento(IList<LancamentoPeriodicoItemDto> lancamentos, LancamentoCustoDto custo)
        {
            if (custo == null) return;
            if (custo.Conta.Agrupador == null || custo.Conta.TituloConta == null) return;

            LancamentoPeriodicoItemDto lancamento = null;
            // Per-person grouping keys on group title, person name and person id, and does not
            // compare group position. The line is labelled with the person's name instead of the
            // account title.
            if (custo.Conta.Agrupador.AgruparPorPessoa)
            {
                lancamento = lancamentos.Where(x =>
                    x.GrupoTitulo.Equals(custo.Conta.Agrupador.Titulo) &&
                    x.ContaTitulo.Equals(custo.PessoaRazaoSocial) &&
                    x.PessoaId == custo.PessoaId)
                    .FirstOrDefault();

                if (lancamento == null)
                {
                    lancamento = new LancamentoPeriodicoItemDto();
                    lancamento.GrupoTitulo = custo.Conta.Agrupador.Titulo;
                    lancamento.GrupoPosicao = custo.Conta.Agrupador.Posicao;
                    lancamento.ContaTitulo = custo.PessoaRazaoSocial;
                    lancamento.ContaPosicao = custo.Conta.PosicaoConta;
                    lancamento.PessoaId = custo.PessoaId;

                    lancamentos.Add(lancamento);
                }
            }
            else
            {
                // Account grouping keys on group title, group position and account title. Two
                // accounts with the same title in the same group therefore share a line, and it
                // keeps the first account's ContaPosicao.
                lancamento = lancamentos.Where(x =>
                    x.GrupoTitulo.Equals(custo.Conta.Agrupador.Titulo) &&
                    x.GrupoPosicao == custo.Conta.Agrupador.Posicao &&
                    x.ContaTitulo.Equals(custo.Conta.TituloConta))
                    .FirstOrDefault();

                if (lancamento == null)
                {
                    lancamento = new LancamentoPeriodicoItemDto();
                    lancamento.GrupoTitulo = custo.Conta.Agrupador.Titulo;
                    lancamento.GrupoPosicao = custo.Conta.Agrupador.Posicao;
                    lancamento.ContaTitulo = custo.Conta.TituloConta;
                    lancamento.ContaPosicao = custo.Conta.PosicaoConta;

                    lancamentos.Add(lancamento);
                }
            }
            // A Credito account adds to Credito. Every other sign adds to Debito.
            if (custo.Conta.Sinal == Sinal.Credito)
                lancamento.Credito += custo.Valor;
            else
                lancamento.Debito += custo.Valor;
        }

        /// <summary>
        /// Requests cash-regime, synthetic receipts at entry level, grouped by account and by
        /// person. Processar fills the same definition object that is returned, and Executar reads
        /// its Lancamentos.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral ObterLancamentosDeReceitas(DateTime dataInicial, DateTime dataFinal)
        {
            var definicaoRelatorioFinanceiroGeral = new DefinicaoRelatorioFinanceiroGeral(dataInicial, dataFinal);
            definicaoRelatorioFinanceiroGeral.Regime = RegimeRelatorio.Caixa;
            definicaoRelatorioFinanceiroGeral.Categoria = CategoriaRelatorio.Receitas;
            definicaoRelatorioFinanceiroGeral.Tipo = TipoRelatorio.Sintetico;
            definicaoRelatorioFinanceiroGeral.NivelRelatorio = NivelRelatorio.Lancamentos;
            definicaoRelatorioFinanceiroGeral.AgruparPorConta = true;
            definicaoRelatorioFinanceiroGeral.AgruporPorPessoa = true;
            var fachada = new FachadaFinanceiroGeralRegimeCaixa();
            fachada.Processar(definicaoRelatorioFinanceiroGeral);
            return definicaoRelatorioFinanceiroGeral;
        }

        /// <summary>
        /// Same request as for receipts, but with the Despesas category.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral ObterLancamentosDeDespesas(DateTime dataInicial, DateTime dataFinal)
        {
            var definicaoRelatorioFinanceiroGeral = new DefinicaoRelatorioFinanceiroGeral(dataInicial, dataFinal);
            definicaoRelatorioFinanceiroGeral.Regime = RegimeRelatorio.Caixa;
            definicaoRelatorioFinanceiroGeral.Categoria = CategoriaRelatorio.Despesas;
            definicaoRelatorioFinanceiroGeral.Tipo = TipoRelatorio.Sintetico;
            definicaoRelatorioFinanceiroGeral.NivelRelatorio = NivelRelatorio.Lancamentos;
            definicaoRelatorioFinanceiroGeral.AgruparPorConta = true;
            definicaoRelatorioFinanceiroGeral.AgruporPorPessoa = true;
            var fachada = new FachadaFinanceiroGeralRegimeCaixa();
            fachada.Processar(definicaoRelatorioFinanceiroGeral);
            return definicaoRelatorioFinanceiroGeral;
        }

        /// <summary>
        /// Runs the cash closing query over a one-day range and keeps only its SaldoAtual.
        /// </summary>
        private decimal RecuperarSaldoDoCaixa(DateTime data)
        {
            var controlador = new ConsultaFechamentoDeCaixa();
            return controlador.Executar(data, data).SaldoAtual;
        }
    }
}
