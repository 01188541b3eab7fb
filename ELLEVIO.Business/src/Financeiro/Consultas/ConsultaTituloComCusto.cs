/*
 * Creates a new RepositorioConsultaTituloComCusto for each call and returns its TituloDto for the
 * given title id.
 */
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public class ConsultaTituloComCusto
    {
        public TituloDto ConsultarTitulosComCusto(int tituloId)
        {
            var repositorioTituloComCusto = new RepositorioConsultaTituloComCusto();

            return repositorioTituloComCusto.Consultar(tituloId);
        }
    }
}
