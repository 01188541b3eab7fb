/*
 * Runs a caller-supplied SQL string through RepositorioConsultaSQL and returns its data together
 * with how long the call took.
 */
using ELLEVIO.Dal.Repositorio;
using ELLEVIO.Model.Sistema;
using System.Diagnostics;

namespace ELLEVIO.Business.Servicos
{
    public class ServicoDeConsultaSQL
    {
        public RetornoConsultaSqlDto Executar(string sql)
        {
            RetornoConsultaSqlDto retorno = new RetornoConsultaSqlDto();

            Stopwatch cronometro = Stopwatch.StartNew();

            RepositorioConsultaSQL repositorio = new RepositorioConsultaSQL();
            retorno.Dados = repositorio.Executar(sql);

            // The time covers building the repository and running the query. If the repository
            // throws, the exception propagates and no timing is returned.
            retorno.Tempo = cronometro.Elapsed;

            return retorno;
        }
    }
}
