/*
 * Attaches a copy of a title without references to the caller's context and sets each entity state
 * explicitly for the caller's SaveChanges. A title with id 0 is Added. An existing title is
 * Modified, and its stored costs are deleted first whenever the incoming title has costs. Every
 * cost, settlement and bank entry of the copy is then Added.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoPrepararTituloParaPersistencia
    {
        public Titulo Executar(EllevioContext context, Titulo titulo)
        {
            var copiaDoTitulo = titulo.CopiarSemReferencias(SegurancaSingleton.Instancia.CurrentUser.Id);

            if (copiaDoTitulo.TituloId == 0)
            {
                context.Entry(copiaDoTitulo).State = EntityState.Added;
            }
            else
            {
                // The number is taken from the incoming title and written onto the copy.
                copiaDoTitulo.NumeroTitulo = titulo.NumeroTitulo;

                // Stored costs are removed only when new ones arrive, so they are replaced and not
                // doubled. With no incoming costs, the stored costs stay.
                if (titulo.Custos?.Count > 0)
                {
                    var consultaCusto = context.Custos.Where(c => c.TituloId == titulo.TituloId).ToList();

                    foreach (var custo in consultaCusto)
                    {
                        context.Entry(custo).State = EntityState.Deleted;
                    }
                }

                context.Entry(copiaDoTitulo).State = EntityState.Modified;
            }

            foreach (var custo in copiaDoTitulo.Custos)
            {
                context.Entry(custo).State = EntityState.Added;
            }

            // Settlements and their entries are Added even when the title already exists.
            foreach (var baixa in copiaDoTitulo.Baixas)
            {
                context.Entry(baixa).State = EntityState.Added;

                foreach (var lancamento in baixa.Lancamentos)
                {
                    context.Entry(lancamento).State = EntityState.Added;
                }
            }

            return copiaDoTitulo;
        }
    }
}
