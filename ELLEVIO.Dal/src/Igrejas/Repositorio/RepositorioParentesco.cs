/*
 * Serves a fixed in-memory list of six kinship types instead of a table. Saving and deleting throw
 * NotSupportedException.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    using System.Collections.Generic;
    using System.Linq;

    using Interfaces;
    using Model.Igrejas;

    public class RepositorioParentesco : IRepositorio<Parentesco>
    {
        public void Salvar(Parentesco entidade)
        {
            throw new System.NotSupportedException();
        }

        public void Excluir(int id)
        {
            throw new System.NotSupportedException();
        }

        public Parentesco ConsultarPorId(int id)
        {
            // Each call builds a fresh list, so nothing callers change is kept. A code outside 1
            // to 6 returns FirstOrDefault's default.
            return Consultar().Where(x => x.Codigo == id).FirstOrDefault();
        }

        public IList<Parentesco> Consultar()
        {
            return new List<Parentesco>
            {
                new Parentesco{Codigo=1, Descricao = "CÔNJUGE"},
                new Parentesco{Codigo=2, Descricao = "FILHO(A)"},
                new Parentesco{Codigo=3, Descricao = "PAI"},
                new Parentesco{Codigo=4, Descricao = "MÃE"},
                new Parentesco{Codigo=5, Descricao = "NETO(A)"},
                new Parentesco{Codigo=6, Descricao = "BISNETO(A)"},
            };
        }
    }
}
