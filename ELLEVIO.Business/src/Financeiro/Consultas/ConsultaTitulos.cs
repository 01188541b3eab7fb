/*
 * Title (receivable and payable) queries. Most methods build a fresh RepositorioConsultaTitulos
 * and return its result. The async counter reuses the payables query and then filters the loaded
 * list in memory.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;
using System.Linq;
using System.Diagnostics;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public sealed class ConsultaTitulos
  {
    public IList<TituloDto> ConsultarTitulosAReceber(FiltroRelatorioTitulo filtro)
    {
      var consulta = new RepositorioConsultaTitulos();
      return consulta.ConsultarContasAReceber(filtro);
    }

    public IList<TituloDto> ConsultarTitulosAPagar(FiltroRelatorioTitulo filtro)
    {
      var consulta = new RepositorioConsultaTitulos();
      return consulta.ConsultarContasAPagar(filtro);
    }

    /// <summary>
    /// Counts open payables due from today through today plus intervaloDias whose open amount is at
    /// least valorMinimo. For example, on the 10th with intervaloDias 7 the due range is the 10th
    /// to the 17th. With valorMinimo 1000, a title with 1000 open counts and one with 999.99 does
    /// not.
    /// </summary>
    public async Task<int> ConsultarQuantidadeDeTitulosAPartirDeValorAsync(decimal valorMinimo, int intervaloDias)
    {
      var timer = new Stopwatch();
      timer.Start();

      var filtro = new FiltroRelatorioTitulo();
      filtro.DataVencimentoInicio = DateTime.Now.Date;
      filtro.DataVencimentoFinal = DateTime.Now.Date.AddDays(intervaloDias);
      filtro.Situacao = FiltroSituacaoTitulo.EmAberto;
      // FilialId is set to 0 instead of the logged branch used elsewhere.
      filtro.FilialId = 0;

      // The synchronous repository call runs on the thread pool, so the awaiting caller's thread
      // is not blocked while it loads.
      var lista = await Task.Run(() =>
      {
        var consulta = new ConsultaTitulos();
        return consulta.ConsultarTitulosAPagar(filtro);
      });

      // The amount filter runs in memory over the full loaded list, not in the database.
      var total = lista.Where(x => x.ValorEmAberto >= valorMinimo).Count();

      timer.Stop();
      // Elapsed time of the whole load plus count is written through DebugHelper.
      DebugHelper.WriteLine($"ConsultarQuantidadeDeTitulosAPartirDeValorAsync({valorMinimo}, {intervaloDias}) : {timer.ElapsedMilliseconds} ms");

      return total;
    }


    public IList<TituloDto> ConsultarComFiltro(FiltroRelatorioTitulo filtro)
    {
      var consulta = new RepositorioConsultaTitulos();
      return consulta.ConsultarComFiltro(filtro);
    }

    /// <summary>
    /// incluirBaixas defaults to true and is passed to the repository along with the person and
    /// branch ids.
    /// </summary>
    public IList<TituloDto> ConsultarTituloPorPessoa(
      int pessoaId,
      int filialId,
      bool incluirBaixas = true)
    {
      var consulta = new RepositorioConsultaTitulos();
      return consulta.ConsultarPorPessoa(pessoaId, filialId, incluirBaixas);
    }

    public TituloDto ConsultarTituloPorId(int tituloId)
    {
      var consulta = new RepositorioConsultaTitulos();
      return consulta.ConsultarPorTitulo(tituloId, true);
    }
  }
}
