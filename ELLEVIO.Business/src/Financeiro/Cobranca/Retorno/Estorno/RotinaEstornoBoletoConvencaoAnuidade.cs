/*
 * Reverses the settlement of an annuity convention boleto as one link of the IRotinaEstornoBoleto
 * chain, passing any other origin to Proximo. All work runs in one context inside an explicit
 * transaction, so the annuity updates and the boleto and title changes commit together. It reads
 * the annuities linked to the boleto, checks settlement and the cash block, and marks those
 * annuities unpaid for the member resolved from the boleto. Next it resets the boleto. When a
 * title exists, it removes the title's single baixa, its cost rows and the title itself. If any
 * step throws, the transaction is disposed without Commit and nothing is kept.
 */
using System.Linq;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Financeiro.Cobranca;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Estorno
{
    class RotinaEstornoBoletoConvencaoAnuidade : IRotinaEstornoBoleto
    {
        public IRotinaEstornoBoleto Proximo { get; set; }

        public void Estornar(ClsBoleto b)
        {
            if (b.Origem != OrigemBoleto.AnuidadeConvencao)
            {
                if (Proximo != null) Proximo.Estornar(b);
                return;
            }

            using (var context = EllevioContext.Default())
            using (var transaction = context.Database.BeginTransaction())
            {
                // The linked annuities are read first, before the boleto or title is changed.
                var anuidades = new RepositorioRetorno().ConsultarAnuidadesVinculadas(b.BoletoId, context);

                var boleto = new ControladorBoleto().Consultar(context).FirstOrDefault(x => x.BoletoId == b.BoletoId);

                if (!boleto.DataLiquidacao.HasValue)
                {
                    throw new RegraDeNegocioException("O boleto " + boleto.NossoNumero + " não foi liquidado.");
                }

                if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(boleto.DataLiquidacao.ToDateTime(), context)) throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(boleto.DataLiquidacao.ToDateTime()));

                // Both repositories are built on the context's own connection and receive the
                // context, keeping their work on the connection where the transaction is open.
                var membroId = new RepositorioMembro(context.Database.Connection).ObterIdentificadorDoConvencional(b.BoletoId, context);

                new RepositorioAnuidade(context.Database.Connection).MarcarAnuidadesComoNaoPagas(anuidades, membroId, context);

                boleto.Situacao = SituacaoBoleto.Registrado;
                boleto.ValorLiquidacao = 0;
                boleto.DataLiquidacao = null;
                boleto.ValorTarifa = 0;
                context.Entry(boleto).State = System.Data.Entity.EntityState.Modified;

                if (boleto.TituloId > 0)
                {
                    var titulo = new ControladorTitulo().Consultar(context).FirstOrDefault(t => t.TituloId == boleto.TituloId);
                    var baixas = new ConsultaBaixas().ConsultarBaixasPorTitulo(titulo.TituloId);
                    if (baixas.Count > 1)
                        throw new RegraDeNegocioException("Operação não suportada");
                    var baixaDto = baixas[0];
                    new ComandoExcluirBaixaDeTitulo().Executar(titulo.TituloId, baixaDto.BaixaId, context, RotinaOrigemComandoExclusaoBaixa.Boleto);
                    // Every cost row of the title is marked deleted along with the title, so no
                    // cost stays pointing at a removed title.
                    foreach (var custo in context.Custos.Where(c => c.TituloId == titulo.TituloId))
                    {
                        context.Entry(custo).State = System.Data.Entity.EntityState.Deleted;
                    }
                    context.Entry(titulo).State = System.Data.Entity.EntityState.Deleted;
                    // The reference is cleared so that the modified boleto no longer points at the
                    // title being deleted.
                    boleto.TituloId = null;
                }
                context.SaveChanges();
                // Commit runs only after SaveChanges succeeds; an exception anywhere earlier
                // leaves the transaction uncommitted, and disposing it rolls everything back.
                transaction.Commit();
            }
        }
    }
}
