/*
 * Runs the reconciled bank statement query through RepositorioExtratoConciliado.
 */
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaExtratoConciliado
  {
    /// <summary>
    /// definicao goes by ref, so the repository may fill in or replace the caller's definition
    /// instance.
    /// </summary>
    public void Executar(ref DefinicaoRelatorioExtratoBancario definicao)
    {
      var consulta = new RepositorioExtratoConciliado();
      consulta.Consultar(ref definicao);
    }
  }
}
