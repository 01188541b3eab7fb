/*
 * Lists the bank entries of one account as LancamentoBancarioDto, through
 * RepositorioLancamentoBancarioDto.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaLancamentoBancarioDto
  {
    /// <summary>
    /// conta is dereferenced for ContaId, so a null account throws before any query runs.
    /// </summary>
    public IQueryable<LancamentoBancarioDto> Executar(ContaBancaria conta)
    {
      var consulta = new RepositorioLancamentoBancarioDto();
      var lancamentos = consulta.ConsultarLancamentosDaConta(conta.ContaId);
      return lancamentos.AsQueryable();
    }
  }
}
