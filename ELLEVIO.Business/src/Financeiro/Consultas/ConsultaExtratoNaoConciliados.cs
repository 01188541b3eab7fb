/*
 * Passes the report definition by reference to RepositorioExtratoNaoConciliado, so anything the
 * repository writes into it reaches the caller.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public class ConsultaExtratoNaoConciliados
    {
        public void Executar(ref DefinicaoRelatorioExtratoBancario definicao)
        {
            new RepositorioExtratoNaoConciliado().Consultar(ref definicao);
        }
    }
}
