/*
 * Bank account queries scoped to the branch that FilialSingleton reports as logged in at the
 * moment of each call, so switching branch between calls changes what the next call sees.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaContaBancariaDto
  {
    /// <summary>
    /// Lists the accounts with their balance computed for dataSaldo. ConsultaFechamentoDeCaixa
    /// passes the end of its period.
    /// </summary>
    public IList<ContaBancariaDto> ObterListaComSaldo(DateTime dataSaldo)
    {
      var consulta = new RepositorioContaBancariaDto(FilialSingleton.Instancia.FilialLogada);
      return consulta.ObterListaComSaldo(dataSaldo);
    }

    public decimal ObterSaldoRealDasContasNaData(DateTime data)
    {
      var dao = new RepositorioContaBancariaDto(FilialSingleton.Instancia.FilialLogada);
      return dao.ObterSaldoRealDasContasNaData(data);
    }
  }
}
