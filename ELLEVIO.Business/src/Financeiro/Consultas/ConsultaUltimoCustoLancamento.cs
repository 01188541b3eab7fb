/*
 * Forwards a person id to a fresh repository to get the latest cost entry for either receivables
 * or payables, and returns the repository's int unchanged.
 */
using ELLEVIO.Dal.Financeiro.Titulos;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public sealed class ConsultaUltimoCustoLancamento
    {
        public int ConsultarUltimoCustoContaAReceber(int pessoaId)
        {
            var repositorio = new RepositorioConsultaUltimoCustoLancamento();
            return repositorio.ConsultarUltimoCustoContaAReceber(pessoaId);
        }

        public int ConsultarUltimoCustoContaAPagar(int pessoaId)
        {
            var repositorio = new RepositorioConsultaUltimoCustoLancamento();
            return repositorio.ConsultarUltimoCustoContaAPagar(pessoaId);
        }
    }
}
