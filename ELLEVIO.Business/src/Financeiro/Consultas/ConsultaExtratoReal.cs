/*
 * Runs the real bank statement query through RepositorioExtratoReal.
 */
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaExtratoReal
  {
    /// <summary>
    /// definicao passes by ref, so the caller's variable may point to a new instance afterwards.
    /// </summary>
    public void Executar(ref DefinicaoRelatorioExtratoBancario definicao)
    {
      var consulta = new RepositorioExtratoReal();
      consulta.Consultar(ref definicao);
    }
  }
}
