/*
 * Answers questions about a Partida, the record pairing a debit lancamento with a credit one and
 * optionally tied to a BaixaId. It finds the pair containing a given lancamento or baixa, and
 * tells whether such a pair exists or carries a baixa. It also checks whether LCDPR demonstrativo
 * rows point at either side. Overloads that take an EllevioContext let callers reuse an open
 * context. The others open and dispose their own. Salvar writes a pair by foreign keys, and
 * Excluir always throws NotSupportedException.
 */
using System;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorPartida : IControlador<Partida>
    {
        public IQueryable<Partida> Consultar()
        {
            return EllevioContext.Default().PartidasContabeis;
        }

        public Partida ConsultarPorIdLancamento(int lancamentoId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                // Both lancamentos are loaded eagerly and untracked because the context is
                // disposed before the caller reads the result. The lancamento may be on either
                // side, and null is returned when no pair matches.
                return context.PartidasContabeis.Include(x => x.LancamentoDebito).Include(x => x.LancamentoCredito)
                     .Where(x => x.LancamentoCreditoId == lancamentoId || x.LancamentoDebitoId == lancamentoId)
                     .AsNoTracking()
                     .FirstOrDefault();
            }
        }

        public Partida ConsultarPorIdBaixa(int baixaId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                return ConsultarPorIdBaixa(context, baixaId);
            }
        }

        public Partida ConsultarPorIdBaixa(EllevioContext context, int baixaId)
        {
            return context.PartidasContabeis.Include(x => x.LancamentoDebito).Include(x => x.LancamentoCredito)
                    .Where(x => x.BaixaId == baixaId)
                    .AsNoTracking()
                    .FirstOrDefault();
        }

        public bool EhPartidaDobrada(int lancamentoId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                return context.PartidasContabeis.Where(x => x.LancamentoCreditoId == lancamentoId || x.LancamentoDebitoId == lancamentoId).Count() > 0;
            }
        }

        public bool EhLancamentoAutomatico(Partida partida)
        {
            // Requires LancamentoDebito to be loaded and passes only the debit id. The lookup it
            // calls matches that id on either side.
            return EhLancamentoAutomatico(partida.LancamentoDebito.LancamentoId);
        }

        public bool EhLancamentoAutomatico(int lancamentoId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                var partida = context.PartidasContabeis.Include(x => x.LancamentoDebito).Include(x => x.LancamentoCredito)
                    .Where(x => x.LancamentoDebito.LancamentoId == lancamentoId || x.LancamentoCredito.LancamentoId == lancamentoId)
                    .AsNoTracking()
                    .FirstOrDefault();

                // A lancamento is automatic only when its pair has a BaixaId. When no pair exists,
                // partida?.BaixaId is null, so the result is false.
                return partida?.BaixaId != null;
            }

        }

        public bool PossuiLancamentoDeLCDPRRelacionado(Partida partida)
        {
            // Both navigation properties must be loaded, since their ids are read directly.
            return PossuiLancamentoDeLCDPRRelacionado(partida.LancamentoDebito.LancamentoId, partida.LancamentoCredito.LancamentoId);
        }

        public bool PossuiLancamentoDeLCDPRRelacionado(EllevioContext context,Partida partida)
        {
            return PossuiLancamentoDeLCDPRRelacionado(context, partida.LancamentoDebito.LancamentoId, partida.LancamentoCredito.LancamentoId);
        }


        public bool PossuiLancamentoDeLCDPRRelacionado(int lancamentoDebitoId, int lancamentoCreditoId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                return PossuiLancamentoDeLCDPRRelacionado(context, lancamentoDebitoId, lancamentoCreditoId);
            }

        }


        public bool PossuiLancamentoDeLCDPRRelacionado(EllevioContext context,int lancamentoDebitoId, int lancamentoCreditoId)
        {
            // True when any demonstrativo row references the debit id or the credit id.
            return context.LcdprDemonstrativos.Where(x => x.LancamentoId == lancamentoDebitoId || x.LancamentoId == lancamentoCreditoId).Count() > 0;
        }


        public ResultadoIdPartidaDobradaDto PegarIdPartidaDobrada(int lancamentoId)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                // For example, a pair with debit 10 and credit 11 returns (10, 11) whether it is
                // queried with 10 or with 11.
                var Partida = context.PartidasContabeis.Where(x => x.LancamentoCreditoId == lancamentoId || x.LancamentoDebitoId == lancamentoId).FirstOrDefault();
                if (Partida != null)
                    return new ResultadoIdPartidaDobradaDto(Partida.LancamentoDebitoId, Partida.LancamentoCreditoId);


                // (0, 0) is the result when the lancamento belongs to no pair.
                return new ResultadoIdPartidaDobradaDto(0,0);
            }
        }

        public void Excluir(Partida entidade)
        {
            throw new NotSupportedException();
        }

        public void Salvar(Partida entidade)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                // Both foreign keys are taken from the navigation properties, which must be
                // non-null. The navigations are then cleared so that only this row is added or
                // modified, not the linked lancamentos.
                entidade.LancamentoDebitoId = entidade.LancamentoDebito.LancamentoId;
                entidade.LancamentoDebito = null;
                entidade.LancamentoCreditoId = entidade.LancamentoCredito.LancamentoId;
                entidade.LancamentoCredito = null;
                // A PartidaId of zero means the pair is new and is inserted; otherwise the
                // existing row is updated.
                if (entidade.PartidaId == 0)
                {
                    context.Entry(entidade).State = EntityState.Added;
                }
                else
                {
                    context.Entry(entidade).State = EntityState.Modified;
                }

                context.SaveChanges();
            }
        }
    }
}
