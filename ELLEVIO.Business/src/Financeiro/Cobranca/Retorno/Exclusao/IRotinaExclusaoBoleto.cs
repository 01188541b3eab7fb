using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Exclusao
{
    /// <summary>
    /// Interface para definir os métodos utilizados pelas rotinas da Chain of Responsability
    /// </summary>
    public interface IRotinaExclusaoBoleto
    {
        /// <summary>
        /// Próximo elemento na cadeia de responsabilidade
        /// </summary>
        IRotinaExclusaoBoleto Proximo { get; set; }

        /// <summary>
        /// Assinatura para o método chamado pelo cliente, sempre independente da classe concreta
        /// </summary>
        void Executar(ClsBoleto boleto);

        /// <summary>
        /// Rotina de exclusão de baixa/boleto através do retorno
        /// </summary>
        void Executar(ClsBoletoRetorno retorno, ClsBoleto boleto, EllevioContext context);
    }
}
