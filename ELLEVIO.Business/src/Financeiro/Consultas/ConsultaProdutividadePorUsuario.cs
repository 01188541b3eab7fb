/*
 * Per-user productivity report for a period, delegated to
 * RepositorioConsultaProdutividadePorUsuario.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public sealed class ConsultaProdutividadePorUsuario
  {
    /// <summary>
    /// Both period bounds pass to the repository unchanged, and its list is returned as is.
    /// </summary>
    public IList<ProdutividadeUsuarioDto> Executar(
      DateTime periodoInicial,
      DateTime periodoFinal)
    {
      var consulta = new RepositorioConsultaProdutividadePorUsuario();
      return consulta.Executar(periodoInicial, periodoFinal);
    }
  }
}
