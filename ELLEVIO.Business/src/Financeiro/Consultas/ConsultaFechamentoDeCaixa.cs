/*
 * Builds the cash-closing report for a date range. It makes two settlement queries for the logged
 * branch with the same payment date range: one for receipts and one for payments. It adds the bank
 * accounts with their balance at the period end, plus the real balance of the accounts on the day
 * before the period starts. All results are stored on a DefinicaoRelatorioFechamentoCaixa, which
 * is returned.
 */
using System;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaFechamentoDeCaixa
  {
    public DefinicaoRelatorioFechamentoCaixa Executar(DateTime dataInicial, DateTime dataFinal)
    {
      var definicao = new DefinicaoRelatorioFechamentoCaixa(dataInicial, dataFinal);

      // Receipts: Recebimento settlements of the logged branch paid between dataInicial and
      // dataFinal.
      var entradaFiltro = new FiltroRelatorioTitulo();
      entradaFiltro.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
      entradaFiltro.Classificacao = FiltroClassificacaoTitulo.Recebimento;
      entradaFiltro.DataPagamentoInicio = dataInicial;
      entradaFiltro.DataPagamentoFinal = dataFinal;

      // Sorted by settlement date, then by full description, so same-day entries list in a stable
      // order.
      var listaDasEntradas = new ConsultaBaixas().ConsultarBaixas(entradaFiltro)
                                                 .OrderBy(x => x.DataBaixa)
                                                 .ThenBy(x => x.HistoricoCompleto)
                                                 .ToList();

      // Payments use the same branch and date range as receipts, differing only in Classificacao.
      var saidaFiltro = new FiltroRelatorioTitulo();
      saidaFiltro.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
      saidaFiltro.Classificacao = FiltroClassificacaoTitulo.Pagamento;
      saidaFiltro.DataPagamentoInicio = dataInicial;
      saidaFiltro.DataPagamentoFinal = dataFinal;

      var listaDasSaidas = new ConsultaBaixas().ConsultarBaixas(saidaFiltro)
                                               .OrderBy(x => x.DataBaixa)
                                               .ThenBy(x => x.HistoricoCompleto)
                                               .ToList();

      // consulta distinta das outras porque precisa da data final para soma o saldo adequadamente
      var listaDasContas = new ConsultaContaBancariaDto().ObterListaComSaldo(definicao.DataFinal)
                                                         .OrderBy(c => c.BancoId)
                                                         .ThenBy(c => c.Numero)
                                                         .ToList();

      // Receipts and payments are stored already sorted; the report gets no further ordering here.
      definicao.Entradas = listaDasEntradas;
      definicao.Saidas = listaDasSaidas;
      definicao.Contas = listaDasContas;
      // Opening balance is taken on the day before the period. For example, a period starting on
      // the 10th reads the real balance on the 9th.
      definicao.SaldoAnteriorDasContas = new ConsultaContaBancariaDto().ObterSaldoRealDasContasNaData(definicao.DataInicial.AddDays(-1));

      return definicao;
    }
  }
}
