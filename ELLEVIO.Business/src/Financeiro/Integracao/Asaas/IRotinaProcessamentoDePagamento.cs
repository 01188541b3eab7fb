/*
 * Contract for processing an Asaas payment within an EllevioContext. The call returns an int.
 */
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    public interface IRotinaProcessamentoDePagamento
    {
        /// <summary>
        /// The optional ids default to 0 and pagamentoAnuidade to null, so callers pass only the
        /// targets that apply.
        /// </summary>
        int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes, EllevioContext context, AsaasPaymentRootDto payment, int inscricaoId = 0, int inscricaoConjugeId = 0, PagamentoAnuidade pagamentoAnuidade = null, int mensalidadeId = 0);
    }
}
