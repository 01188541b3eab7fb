/*
 * Identifies the kind of relationship (TipoRelacao) behind a settlement or a bank entry. It also
 * lists the PagamentoDto links of a bank entry. Every method builds a fresh
 * RepositorioRelacionamento and passes it a context.
 */
using System.Collections.Generic;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  /// <summary>
  /// Each lookup has two forms. One opens and disposes its own EllevioContext; the other runs on a
  /// context the caller owns and leaves it open.
  /// </summary>
  public class ConsultaRelacionamento
  {
    /// <summary>
    /// The context is disposed when the method returns, so only the returned TipoRelacao survives
    /// the call.
    /// </summary>
    public TipoRelacao IdentificarTipoDeRelacionamentoPorBaixa(int baixaId)
    {
      using (EllevioContext context = EllevioContext.Default())
      {
        var consulta = new RepositorioRelacionamento();
        return consulta.IdentificarTipoDeRelacionamentoPorBaixa(context, baixaId);
      }
    }

    /// <summary>
    /// The caller's context is passed straight through, so the lookup sees whatever that context
    /// already holds.
    /// </summary>
    public TipoRelacao IdentificarTipoDeRelacionamentoPorBaixa(
      EllevioContext context,
      int baixaId)
    {
      var consulta = new RepositorioRelacionamento();
      return consulta.IdentificarTipoDeRelacionamentoPorBaixa(context, baixaId);
    }

    /// <summary>
    /// Same pattern as the settlement lookup, keyed by bank entry id instead.
    /// </summary>
    public TipoRelacao IdentificarTipoDeRelacionamentoPorLancamentoBancario(
      int lancamentoId)
    {
      using (EllevioContext context = EllevioContext.Default())
      {
        var consulta = new RepositorioRelacionamento();
        return consulta.IdentificarTipoDeRelacionamentoPorLancamentoBancario(context, lancamentoId);
      }
    }

    public TipoRelacao IdentificarTipoDeRelacionamentoPorLancamentoBancario(
      EllevioContext context,
      int lancamentoId)
    {
      var consulta = new RepositorioRelacionamento();
      return consulta.IdentificarTipoDeRelacionamentoPorLancamentoBancario(context, lancamentoId);
    }

    /// <summary>
    /// Offered only in the caller-context form, so the caller must keep the context alive while the
    /// query runs.
    /// </summary>
    public IList<PagamentoDto> ObterRelacionamentosPorLancamentoBancario(EllevioContext context, int lancamentoId)
    {
      var consulta = new RepositorioRelacionamento();
      return consulta.ObterRelacionamentosPorLancamentoBancario(context, lancamentoId);
    }
  }
}
