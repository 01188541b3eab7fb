/*
 * Passes a registration id and the visitor's nome, sexo, cargo, cidade and uf unchanged to the
 * registration repository, which runs on a newly created connection.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Business.Convencao
{
    public class ComandoAlterarDadosDoVisitante
    {
        public void Executar(int inscricaoId, string nome, Sexo sexo ,string cargo, string cidade, string uf)
        {
            var repositorio = new RepositorioInscricao(DbConnectionFactory.Create());
            repositorio.AtualizarDadosDoVisitante(inscricaoId, nome,sexo, cargo, cidade, uf);
        }
    }
}
