/*
 * Reads, deletes and saves accounts. Reads load the sector, revenue source, cost centre, four
 * sub-levels and grouper with each account, and sort by name. Saving copies each related object's
 * key into its foreign key and marks the account as new or changed. It then marks each related
 * object that is present as unchanged, so the save writes only the account row.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorConta : IControlador<Conta>
    {
        public IQueryable<Conta> Consultar()
        {
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<Conta> Consultar(EllevioContext context)
        {
            var query = context.Contas.Include(c => c.Setor)
                .Include(c => c.FonteReceita)
                .Include(c => c.CentroCusto)
                .Include(c => c.Subnivel1)
                .Include(c => c.Subnivel2)
                .Include(c => c.Subnivel3)
                .Include(c => c.Subnivel4)
                .Include(c => c.Agrupador);

            return query.OrderBy(c => c.Nome);
        }

        public void Excluir(Conta conta)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(conta).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Revenue accounts (Credito) keep only a revenue source and all others keep only a cost
        /// centre; the one that applies must be set, or this throws.
        /// </summary>
        public void Salvar(Conta conta)
        {
            using (var context = EllevioContext.Default())
            {

                // The unused side loses both its object and its key, so switching an account
                // between credit and debit also removes the old link from the stored row.
                if (conta.Sinal == Sinal.Credito) // Receita
                {
                    conta.CentroCusto = null;
                    conta.CentroCustoId = null;
                    conta.FonteReceitaId = conta.FonteReceita.FonteReceitaId;

                }
                else
                {
                    conta.FonteReceita = null;
                    conta.FonteReceitaId = null;
                    conta.CentroCustoId = conta.CentroCusto.CentroCustoId;

                }

                // A sector is required for every account; a null Setor throws here.
                conta.SetorId = conta.Setor.SetorId;

                // Sub-levels and grouper are optional; a missing one leaves its key null.
                conta.Subnivel1Id = conta.Subnivel1?.NivelId;
                conta.Subnivel2Id = conta.Subnivel2?.NivelId;
                conta.Subnivel3Id = conta.Subnivel3?.NivelId;
                conta.Subnivel4Id = conta.Subnivel4?.NivelId;

                conta.AgrupadorId = conta.Agrupador?.AgrupadorId;

                // The account's state is set before the related objects' states. Marking them
                // unchanged afterwards keeps the save from inserting or updating the sector,
                // sub-levels and other lookups.
                context.Entry(conta).State = conta.ContaId == 0 ? EntityState.Added : EntityState.Modified;
                context.Entry(conta.Setor).State = EntityState.Unchanged;

                // Each Entry call is guarded because Entry throws on a null entity, and the side
                // cleared by the credit/debit choice is always null at this point.
                if (conta.FonteReceita != null) context.Entry(conta.FonteReceita).State = EntityState.Unchanged;
                if (conta.CentroCusto != null) context.Entry(conta.CentroCusto).State = EntityState.Unchanged;
                if (conta.Subnivel1 != null) context.Entry(conta.Subnivel1).State = EntityState.Unchanged;
                if (conta.Subnivel2 != null) context.Entry(conta.Subnivel2).State = EntityState.Unchanged;
                if (conta.Subnivel3 != null) context.Entry(conta.Subnivel3).State = EntityState.Unchanged;
                if (conta.Subnivel4 != null) context.Entry(conta.Subnivel4).State = EntityState.Unchanged;
                if (conta.Agrupador != null) context.Entry(conta.Agrupador).State = EntityState.Unchanged;

                context.SaveChanges();
            }
        }
    }
}
