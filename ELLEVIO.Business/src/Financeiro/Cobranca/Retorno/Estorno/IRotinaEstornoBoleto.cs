using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Estorno
{
    public interface IRotinaEstornoBoleto
    {
        /// <summary>
        /// Próximo elemento na cadeia de responsabilidade
        /// </summary>
        IRotinaEstornoBoleto Proximo { get; set; }

        /// <summary>
        /// Takes only the boleto, with no context, unlike the liquidation and exclusion routines.
        /// </summary>
        void Estornar(ClsBoleto b);
    }
}
