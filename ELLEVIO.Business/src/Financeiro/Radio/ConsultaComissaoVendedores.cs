/*
 * Looks up commission-report payment records for the currently logged-in branch by passing the
 * filter unchanged to a repository built for that branch.
 */
using System.Collections.Generic;
using ELLEVIO.Dal.Financeiro.Radio;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Radio;

namespace ELLEVIO.Business.Financeiro.Radio
{
    public class ConsultaComissaoVendedores
    {
        public IList<BaixaDto> ConsultarBaixas(FiltroRelatorioComissaoDto filtro)
        {
            // The repository is created per call from the branch held by the singleton at that
            // moment.
            var repositorio = new RepositorioConsultaComissaoVendedores(FilialSingleton.Instancia.FilialLogada);

            return repositorio.Consultar(filtro);
        }
    }
}
