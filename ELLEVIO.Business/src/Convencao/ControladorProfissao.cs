/*
 * Supplies ControladorBase with a RepositorioProfissao, so the base class's operations act on
 * Profissao records.
 */
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorProfissao : ControladorBase<Profissao>
    {
        public ControladorProfissao()
        {
            Repositorio = new RepositorioProfissao(DbConnectionFactory.Create());
        }

        public ControladorProfissao(IUnidadeDeTrabalho trabalho)
        {
            // Reuses the unit of work's connection instead of opening a new one.
            Repositorio = new RepositorioProfissao(trabalho.Connection);
        }
    }
}
