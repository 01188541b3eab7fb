/*
 * Pairs a list of BalanceteLancamentoDto rows with a FechamentoPlanoDto; both stay null until
 * assigned.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class BalanceteDto
    {
        public List<BalanceteLancamentoDto> Lancamentos
        {
            get;
            set;
        }

        public FechamentoPlanoDto Fechamento
        {
            get;
            set;
        }
    }
}
