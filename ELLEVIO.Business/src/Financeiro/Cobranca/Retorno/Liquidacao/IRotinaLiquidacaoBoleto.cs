using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao
{
    /// <summary>
    /// Interface para definir os métodos utilizados pelas rotinas da Chain of Responsability
    /// </summary>
    public interface IRotinaLiquidacaoBoleto
    {
        /// <summary>
        /// Next routine in the chain. It is settable so the chain can be linked after each routine
        /// is built. Every routine receives the same Liquidar arguments, including the shared
        /// context.
        /// </summary>
        IRotinaLiquidacaoBoleto Proximo { get; set; }
        /// <summary>
        /// Assinatura para o método chamado pelo cliente, sempre independente da classe concreta
        /// </summary>
        void Liquidar(
            EllevioContext context,
            ClsCarteira carteira,
            ClsBoletoRetorno retorno,
            ClsBoleto boleto,
            Historico historico,
            ContaBancaria contaBancaria,
            int idContaDeCustoInscricao,
            int idContaCustoAnuidade,
            int idContaDeCustoMensalidade,
            int idDocumentoInscricao);
    }
}
