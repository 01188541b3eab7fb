/*
 * Carries the data of a periodic-postings report: rows with group and account titles, their sort
 * positions, credit and debit amounts and a person id, plus the opening balance from which the
 * closing balance is computed.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Financeiro.Relatorios
{
  public sealed class LancamentoPeriodicoItemDto
  {
    public string GrupoTitulo { get; set; }
    public int GrupoPosicao { get; set; }

    public string ContaTitulo { get; set; }
    public int ContaPosicao { get; set; }

    public decimal Credito { get; set; }
    public decimal Debito { get; set; }

    public int PessoaId { get; set; }
  }

  public class RelatorioLancamentosPeriodicosDto
  {
    public decimal SaldoAnterior { get; set; }
    public IList<LancamentoPeriodicoItemDto> Lancamentos { get; set; }

    public decimal SaldoAtual
    {
      get
      {
        // Adds each row's credit and subtracts its debit, starting from SaldoAnterior: 100 + (50 −
        // 20) + (0 − 30) = 100. A null list returns SaldoAnterior unchanged.
        if (Lancamentos != null)
        {
          var saldoAtual = SaldoAnterior;

          foreach (var item in Lancamentos)
          {
            saldoAtual += item.Credito;
            saldoAtual -= item.Debito;
          }

          return saldoAtual;
        }

        return SaldoAnterior;
      }
    }
  }
}
