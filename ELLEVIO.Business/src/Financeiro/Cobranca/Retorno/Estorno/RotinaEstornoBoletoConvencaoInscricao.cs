/*
 * Reverses the settlement of a registration convention boleto as one link of the
 * IRotinaEstornoBoleto chain, passing any other origin to Proximo. All work runs in one context
 * and transaction. It gathers the registrations linked to the boleto and validates the settlement
 * and the cash block. Through a registration repository it resolves the member, finds the
 * annuities tied to the boleto, reverses their settlement for that member and marks the
 * registrations unpaid. Then it resets the boleto. When a title exists, it deletes the title's
 * single baixa, its cost rows and the title, and unlinks the title from the boleto. The
 * transaction commits only after SaveChanges.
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
    class RotinaEstornoBoletoConvencaoInscricao : IRotinaEstornoBoleto
    {
        public IRotinaEstornoBoleto Proximo { get; set; }

        public void Estornar(ClsBoleto b)
        {
            if (b.Origem != OrigemBoleto.InscricaoConvencao)
            {
                if (Proximo != null) Proximo.Estornar(b);
                return;
            }

            using (var context = EllevioContext.Default())
            using (var transaction = context.Database.BeginTransaction())
            {
                // Linked registrations are read before anything is altered, while they still
                // reflect the settled state.
                var inscricoes = new RepositorioInscricao(context.Database.Connection).ConsultarInscricoesVinculadas(b.BoletoId, context);

                var boleto = new ControladorBoleto().Consultar(context).FirstOrDefault(x => x.BoletoId == b.BoletoId);

                if (!boleto.DataLiquidacao.HasValue)
                {
                    throw new RegraDeNegocioException("O boleto " + boleto.NossoNumero + " não foi liquidado.");
                }

                if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(boleto.DataLiquidacao.ToDateTime(), context)) throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(boleto.DataLiquidacao.ToDateTime()));

                // A repository on the same connection serves the member, annuity and registration
                // steps that follow.
                var repoInscricao = new RepositorioInscricao(context.Database.Connection);
                // The member id is resolved from the boleto's linked registration, and the annuity
                // reversal below is applied for that member.
                var membroId = repoInscricao.ObterIdDeMembroDeInscricaoVinculada(b.BoletoId, context);
                var anuidadesDoMembroDaInscricao = repoInscricao.ConsultarAnuidadesVinculadas(b.BoletoId, context);
                // Annuity settlement is reversed before the registrations are marked unpaid; both
                // run before the boleto itself is reset.
                repoInscricao.EstornarQuitacaoDeAnuidade(membroId, anuidadesDoMembroDaInscricao, context);
                repoInscricao.MarcarInscricoesComoNaoPagas(inscricoes, context);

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
                    // Cost rows of the title are marked deleted with the title, so none stays
                    // pointing at a removed title.
                    foreach (var custo in context.Custos.Where(c => c.TituloId == titulo.TituloId))
                    {
                        context.Entry(custo).State = System.Data.Entity.EntityState.Deleted;
                    }
                    context.Entry(titulo).State = System.Data.Entity.EntityState.Deleted;
                    // Clearing TituloId keeps the modified boleto from referencing the deleted
                    // title.
                    boleto.TituloId = null;
                }
                context.SaveChanges();
                // Reached only if every step and SaveChanges succeeded; otherwise disposal without
                // Commit discards all changes.
                transaction.Commit();
            }
        }
    }
}
