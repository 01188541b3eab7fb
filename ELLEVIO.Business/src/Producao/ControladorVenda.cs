/*
 * Query, delete and save for Venda records. Consultar includes Plantio, Silo and Destino. Salvar
 * turns each of those links into its key field and clears it, so only the Venda row is written.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorVenda : IControlador<Venda>
    {
        public IQueryable<Venda> Consultar()
        {
            return EllevioContext.Default().Set<Venda>().Include(x => x.Plantio).Include(x => x.Silo).Include(x => x.Destino);
        }

        public void Excluir(Venda entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Venda entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only the foreign keys are saved; the referenced rows are left untouched.
                if (entidade.Plantio != null)
                {
                    entidade.PlantioId = entidade.Plantio.PlantioId;
                    entidade.Plantio = null;
                }

                if (entidade.Silo != null)
                {
                    // The silo's key is its PatrimonioId, which is copied into SiloId.
                    entidade.SiloId = entidade.Silo.PatrimonioId;
                    entidade.Silo = null;
                }

                if (entidade.Destino != null)
                {
                    // The destination is a Pessoa, so DestinoId takes its PessoaId. Each link left
                    // null keeps the key field the caller already set.
                    entidade.DestinoId = entidade.Destino.PessoaId;
                    entidade.Destino = null;
                }

                // VendaId 0 inserts; otherwise all columns are updated.
                context.Entry(entidade).State = entidade.VendaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
