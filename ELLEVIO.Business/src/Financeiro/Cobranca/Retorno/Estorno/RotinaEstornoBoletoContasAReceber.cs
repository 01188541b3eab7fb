/*
 * Reverses the settlement of a boleto whose origin is accounts receivable. It is one link in a
 * chain of IRotinaEstornoBoleto handlers: a boleto of any other origin goes to Proximo, or is
 * dropped when Proximo is null. For its own origin it works in a single context. It reloads the
 * boleto and refuses it when unsettled or when the settlement date falls in a blocked cash period.
 * It then resets the boleto to Registrado with zeroed settlement values, hands the linked title's
 * only baixa to ComandoExcluirBaixaDeTitulo, and saves once.
 */
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Estorno
{
    class RotinaEstornoBoletoContasAReceber : IRotinaEstornoBoleto
    {
        public IRotinaEstornoBoleto Proximo { get; set; }

        public void Estornar(ClsBoleto b)
        {
            if (b.Origem != OrigemBoleto.ContasAReceber)
            {
                if (Proximo != null) Proximo.Estornar(b);
                return;
            }

            using (var context = EllevioContext.Default())
            {
                // The boleto is loaded through this context, so the state changes made below are
                // tracked and saved by the same SaveChanges.
                var boleto = new ControladorBoleto().Consultar(context).FirstOrDefault(x => x.BoletoId == b.BoletoId);

                if (!boleto.DataLiquidacao.HasValue)
                {
                    throw new RegraDeNegocioException("O boleto " + boleto.NossoNumero + " não foi liquidado.");
                }

                // The check uses the settlement date, so a payment received in a blocked cash
                // period cannot be reversed here.
                if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(boleto.DataLiquidacao.ToDateTime(), context)) throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(boleto.DataLiquidacao.ToDateTime()));

                boleto.Situacao = SituacaoBoleto.Registrado;
                boleto.ValorLiquidacao = 0;
                boleto.DataLiquidacao = null;
                boleto.ValorTarifa = 0;
                context.Entry(boleto).State = System.Data.Entity.EntityState.Modified;

                // TituloId is compared with > 0, so a boleto without a title, including a null id,
                // only gets the reset above.
                if(boleto.TituloId > 0)
                {
                    var titulo = new ControladorTitulo().Consultar(context).FirstOrDefault(t => t.TituloId == boleto.TituloId);
                    var baixas = new ConsultaBaixas().ConsultarBaixasPorTitulo(titulo.TituloId);
                    // Only a title with exactly one baixa is handled, and that baixa is the one
                    // passed to the exclusion command.
                    if (baixas.Count > 1)
                        throw new RegraDeNegocioException("Operação não suportada");
                    var baixaDto = baixas[0];

                    new ComandoExcluirBaixaDeTitulo().Executar(titulo.TituloId, baixaDto.BaixaId, context, RotinaOrigemComandoExclusaoBaixa.Boleto);
                }

                // One SaveChanges persists the boleto reset together with whatever the exclusion
                // command left tracked in the context.
                context.SaveChanges();
            }
        }
    }
}
