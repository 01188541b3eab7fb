/*
 * Settles paid boletos from return records by passing each one through a chain of liquidation
 * routines. The manual Liquidar wraps one boleto in a synthetic return record with motivo 6,
 * reuses the batch method and throws when that record did not end in Sucesso. The batch method
 * keeps only motivos 6 and 17 and refuses the whole batch if any credit or payment date falls in a
 * blocked cash period. Inside one transaction it then finds each boleto by NossoNumero and
 * carteira and writes the outcome onto the return record itself.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao
{
    public class FacadeRotinaLiquidacaoBoleto
    {
        #region Construtor

        /// <summary>
        /// Head of the chain built in the constructor; every settlement enters here and moves on
        /// through Proximo.
        /// </summary>
        private readonly IRotinaLiquidacaoBoleto _rotinaInicial;

        /// <summary>
        /// Chain order is contas a receber, then convenção anuidade, then convenção inscrição, and
        /// rotinaConvencaoInscricao ends the chain. Each routine may hand the boleto on through
        /// Proximo.
        /// </summary>
        public FacadeRotinaLiquidacaoBoleto()
        {
            var rotinaContasAReceber = new RotinaLiquidacaoContasAReceber();
            var rotinaConvencaoAnuidade = new RotinaLiquidacaoConvencaoAnuidade();
            var rotinaConvencaoInscricao = new RotinaLiquidacaoConvencaoInscricao();

            rotinaContasAReceber.Proximo = rotinaConvencaoAnuidade;
            rotinaConvencaoAnuidade.Proximo = rotinaConvencaoInscricao;
            rotinaConvencaoInscricao.Proximo = null;

            _rotinaInicial = rotinaContasAReceber;
        }

        #endregion

        #region Liquidar manual

        public void Liquidar(ClsBoleto boleto, System.DateTime dataBaixa, decimal valorPago, ContaBancaria conta, Historico historico,
            int idContaCustoAnuidade, int idContaCustoInscricao, int idContaDeCustoMensalidade, int idDocumentoInscricao)
        {
            var r = new ClsBoletoRetorno();
            r.NossoNumero = boleto.NossoNumero;
            r.DataPagamento = dataBaixa;
            r.DataCredito = dataBaixa;
            r.Valor = boleto.Valor;
            r.ValorPago = valorPago;
            r.ValorTarifa = 0m;
            // Motivo 6 is one of the two codes the batch method accepts, so the synthetic record
            // is not filtered out.
            r.Motivo = 6;
            
            // The carteira comes from the boleto's navigation property. The two account ids are
            // passed in the batch method's order, inscrição before anuidade, the reverse of this
            // method's own parameter list.
            Liquidar(new List<ClsBoletoRetorno>() { r }, boleto.Carteira, historico, conta, idContaCustoInscricao, idContaCustoAnuidade, idContaDeCustoMensalidade, idDocumentoInscricao);
            // A slip that was not settled is reported with the reason its return got.
            if (r.ResultadoProcessamento != ResultadoProcessamentoRetorno.Sucesso)
                throw new RegraDeNegocioException(r.ResultadoProcessamentoMensagem);
        }

        #endregion

        #region Liquidar automatico

        /// <summary>
        ///     Faz a liquidacao dos boletos informados
        /// </summary>
        public void Liquidar(IList<ClsBoletoRetorno> retornos, ClsCarteira carteira, Historico historico,
            ContaBancaria contaBancaria,
            int idContaDeCustoInscricao, int idContaCustoAnuidade, int idContaDeCustoMensalidade, int idDocumentoInscricao)
        {
            // Records with any other motivo are dropped and get no ResultadoProcessamento. An
            // empty result returns before a context is opened.
            var boletosPagos = retornos.Where(r => r.Motivo == 6 || r.Motivo == 17).ToList();

            if (boletosPagos.Count == 0)
                return;

            using (var context = EllevioContext.Default())
            {
                IList<System.DateTime> datas = new List<System.DateTime>();

                foreach (var r in boletosPagos)
                {
                    // Each record adds two dates, credit and payment, so both are checked against
                    // cash blocks.
                    datas.Add(r.DataCredito.ToDateTime());
                    datas.Add(r.DataPagamento.ToDateTime());
                }

                // A single blocked date aborts the whole batch before the transaction starts, so
                // no boleto is settled.
                var listaBloqueados = new ConsultaSituacaoCaixa().VerificarBloqueioInterno(datas, context);
                if (listaBloqueados.Count > 0)
                    throw new RegraDeNegocioException(
                        ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(listaBloqueados));

                using (var tran = context.Database.BeginTransaction())
                {
                    foreach (var retorno in boletosPagos)
                    {
                        // Accepted by default, then overwritten below when the boleto is missing,
                        // already settled or left unsettled by the chain.
                        retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Sucesso;

                        // Each record is matched by NossoNumero within the carteira, taking the
                        // first match.
                        var boleto = new ControladorBoleto().Consultar(context).Where(x => x.NossoNumero == retorno.NossoNumero && x.CarteiraId == carteira.CarteiraId).FirstOrDefault();
                        if (boleto != null)
                        {
                            // A boleto that already has DataLiquidacao is not settled again, so
                            // reprocessing a return file marks it Ignorado.
                            if (!boleto.DataLiquidacao.HasValue)
                            {
                                // The chain is expected to set the boleto's situation to
                                // Liquidado; the check below reads it after the call.
                                _rotinaInicial.Liquidar(context, carteira, retorno, boleto, historico, contaBancaria, idContaDeCustoInscricao, idContaCustoAnuidade, idContaDeCustoMensalidade, idDocumentoInscricao);
                                // No routine of the chain takes the slip's origin.
                                if (boleto.Situacao != SituacaoBoleto.Liquidado)
                                {
                                    retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Falha;
                                    retorno.ResultadoProcessamentoMensagem = "Não há rotina de liquidação para a origem do boleto";
                                }
                            }
                            else
                            {
                                retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Ignorado;
                                retorno.ResultadoProcessamentoMensagem = "Boleto já se encontra liquidado";
                            }
                        }
                        else
                        {
                            retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Falha;
                            retorno.ResultadoProcessamentoMensagem = "Boleto não encontrado";
                        }
                    }

                    // Commit happens once after the loop. An exception for any record leaves the
                    // transaction uncommitted, and disposing it rolls back what was written
                    // through it.
                    tran.Commit();
                }
            }
        }

        #endregion
    }
}
