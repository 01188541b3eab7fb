/*
 * Reverses the settlement of a monthly fee convention boleto as one link of the
 * IRotinaEstornoBoleto chain, passing any other origin to Proximo. Inside one context and
 * transaction it reloads the boleto and rejects it when unsettled or when its settlement date
 * falls in a blocked cash period. It resets the boleto to Registrado with zeroed settlement
 * values. When a title is linked, it removes the title's single baixa, its cost rows and the
 * title, and clears the boleto's reference to it. SaveChanges and Commit at the end persist it all
 * at once.
 */
using System.Linq;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Estorno
{
    class RotinaEstornoBoletoConvencaoMensalidade : IRotinaEstornoBoleto
    {
        public IRotinaEstornoBoleto Proximo { get; set; }

        public void Estornar(ClsBoleto b)
        {
            if (b.Origem != OrigemBoleto.MensalidadeConvencao)
            {
                if (Proximo != null) Proximo.Estornar(b);
                return;
            }

            using (var context = EllevioContext.Default())
            using (var transaction = context.Database.BeginTransaction())
            {
                // Loaded through this context so that the reset and the title deletion are tracked
                // and saved together.
                var boleto = new ControladorBoleto().Consultar(context).FirstOrDefault(x => x.BoletoId == b.BoletoId);

                if (!boleto.DataLiquidacao.HasValue)
                {
                    throw new RegraDeNegocioException("O boleto " + boleto.NossoNumero + " não foi liquidado.");
                }

                if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(boleto.DataLiquidacao.ToDateTime(), context)) throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(boleto.DataLiquidacao.ToDateTime()));

                boleto.Situacao = SituacaoBoleto.Registrado;
                boleto.ValorLiquidacao = 0;
                boleto.DataLiquidacao = null;
                boleto.ValorTarifa = 0;
                context.Entry(boleto).State = System.Data.Entity.EntityState.Modified;

                // A null or non-positive TituloId skips the title work, leaving only the boleto
                // reset.
                if (boleto.TituloId > 0)
                {
                    var titulo = new ControladorTitulo().Consultar(context).FirstOrDefault(t => t.TituloId == boleto.TituloId);
                    var baixas = new ConsultaBaixas().ConsultarBaixasPorTitulo(titulo.TituloId);
                    // Exactly one baixa is expected; more than one aborts before anything is
                    // saved.
                    if (baixas.Count > 1)
                        throw new RegraDeNegocioException("Operação não suportada");
                    var baixaDto = baixas[0];
                    new ComandoExcluirBaixaDeTitulo().Executar(titulo.TituloId, baixaDto.BaixaId, context, RotinaOrigemComandoExclusaoBaixa.Boleto);
                    foreach (var custo in context.Custos.Where(c => c.TituloId == titulo.TituloId))
                    {
                        context.Entry(custo).State = System.Data.Entity.EntityState.Deleted;
                    }
                    context.Entry(titulo).State = System.Data.Entity.EntityState.Deleted;
                    // The link is cleared because the title it pointed to is marked deleted above.
                    boleto.TituloId = null;
                }
                context.SaveChanges();
                // Commit follows a successful SaveChanges; any earlier exception discards the
                // transaction's work.
                transaction.Commit();
            }
        }
    }
}
