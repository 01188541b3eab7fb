/*
 * Stores and reads daily index entries (LancamentoIndice) tied to an accounting index. Each write
 * opens a short-lived EllevioContext, marks the detached entities with an explicit state and saves
 * them in one SaveChanges call. Consultar instead returns a deferred query joined to its index.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorLancamentoIndice : IControlador<LancamentoIndice>
    {
        /// <summary>
        /// The query is deferred and runs against this context only when the caller enumerates it,
        /// with each row's Indice loaded alongside.
        /// </summary>
        public IQueryable<LancamentoIndice> Consultar()
        {
            return EllevioContext.Default().LancamentosDeIndicesContabeis.Include(i => i.Indice);
        }

        public void Excluir(LancamentoIndice entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(LancamentoIndice entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // The foreign key is copied from the navigation property, which must therefore be
                // non-null. The navigation is then cleared so that setting the state below affects
                // only this entry and not the referenced index.
                entidade.IndiceId = entidade.Indice.IndiceId;
                entidade.Indice = null;
                // A LancamentoId of zero marks a new row to insert; any other value updates the
                // existing row.
                context.Entry(entidade).State = entidade.LancamentoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }

        public void Persistir(DateTime dataInicial, DateTime dataFinal,IndiceContabil indice, decimal valor)
        {
            var lista = new List<LancamentoIndice>();

            // Creates one entry per day, with dataFinal excluded. For example, the 1st to the 4th
            // yields entries for the 1st, 2nd and 3rd. If dataFinal is not after dataInicial,
            // nothing is added.
            for (DateTime data = dataInicial; data < dataFinal; data = data.AddDays(1))
            {
                var lancamento = new LancamentoIndice();
                lancamento.IndiceId = indice.IndiceId;
                lancamento.Data = data;
                lancamento.Valor = valor;
                lista.Add(lancamento);
            }


            using (var context = EllevioContext.Default())
            {
                foreach (var lancamento in lista)
                {
                    context.Entry(lancamento).State = EntityState.Added;
                }
                context.SaveChanges();
            }
        }
    }
}
