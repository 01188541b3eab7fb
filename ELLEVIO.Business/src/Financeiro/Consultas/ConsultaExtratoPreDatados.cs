/*
 * Runs the post-dated statement query through RepositorioExtratoPreDatados.
 */
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaExtratoPreDatados
  {
    /// <summary>
    /// The repository receives definicao by ref and may replace the caller's instance.
    /// </summary>
    public void Executar(ref DefinicaoRelatorioExtratoBancario definicao)
    {
      var consulta = new RepositorioExtratoPreDatados();
      consulta.Consultar(ref definicao);
    }
  }
}
