/*
 * Annuity controller. The parameterless constructor opens its own connection from the factory. The
 * unit-of-work constructor reuses that work's connection, so its operations share it.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorAnuidade : ControladorBase<Anuidade>
    {
        public ControladorAnuidade()
        {
            Repositorio = new RepositorioAnuidade(DbConnectionFactory.Create());
        }
        public ControladorAnuidade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioAnuidade(trabalho.Connection);
        }

        /// <summary>
        /// Progress-reporting save. The cast works because both constructors assign a
        /// `RepositorioAnuidade`.
        /// </summary>
        public void Salvar(Anuidade entidade, INotificadorDeProgresso notificador)
        {
            (Repositorio as RepositorioAnuidade).Salvar(entidade, notificador);
        }
    }
}
