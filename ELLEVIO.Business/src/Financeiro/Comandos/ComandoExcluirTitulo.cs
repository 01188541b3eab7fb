/*
 * Deletes a title together with its costs in a single SaveChanges, and refuses any title that
 * already has settlements.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoExcluirTitulo
    {
        public void Executar(int tituloId)
        {
            using (var context = EllevioContext.Default())
            {
                var titulo = context.Titulos
                    .Include(x => x.Pessoa)
                    .Include(x => x.Filial)
                    .Where(t => t.TituloId == tituloId).FirstOrDefault();


                titulo.Baixas = context.Baixas
                    .Include(l => l.Lancamentos)
                    .Where(x => x.TituloId == titulo.TituloId).ToList();

                // Baixas always comes from ToList, so any settlement at all throws before anything
                // is marked for deletion.
                if(titulo.Baixas?.Count > 0)
                {
                    throw new RegraDeNegocioException("Não é possível excluir título com baixas");
                }


                // The costs are marked before the title in the same save, so the costs and the
                // title are deleted together.
                var custosDoTitulo = context.Custos.Where(c => c.TituloId == titulo.TituloId).ToList();
                custosDoTitulo?.ToList().ForEach(c => {
                    context.Entry(c).State = EntityState.Deleted;
                });

                context.Entry(titulo).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
    }
}
