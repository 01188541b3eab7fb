/*
 * Chooses between the reconciled and the real bank statement query, based on a flag.
 */
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaExtratoPorHistoricos
  {
    /// <summary>
    /// With conciliados true the reconciled repository runs; otherwise the real one does. Either
    /// may replace definicao through ref.
    /// </summary>
    public void Executar(ref DefinicaoRelatorioExtratoBancario definicao, bool conciliados)
    {
      if (conciliados)
      {
        new RepositorioExtratoConciliado().Consultar(ref definicao);
      }
      else
      {
        new RepositorioExtratoReal().Consultar(ref definicao);
      }
    }
  }
}
