/*
 * Deletes a cost by its Id alone. A new Custo holding only that Id is attached as Deleted and
 * saved in its own context, so no other field of the argument is used.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoExcluirCusto
    {
        public void Executar(Custo custo)
        {
            using (var context = EllevioContext.Default())
            {
                var custoParaExcluir = new Custo() {
                    Id = custo.Id,
                };

                context.Entry(custoParaExcluir).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
    }
}
