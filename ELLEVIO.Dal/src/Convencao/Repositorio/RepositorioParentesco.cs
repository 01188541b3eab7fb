/*
 * Serves a fixed list of six kinship types from memory, built anew on each Consultar call. It
 * takes no connection and never reads the database. Saving and deleting are rejected with
 * NotSupportedException, and lookup by id is a filter over the same list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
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
            // Filters the freshly built list on Codigo; an unknown code such as 0 or 7 yields
            // FirstOrDefault's default instead of an exception.
            return Consultar().Where(x => x.Codigo == id).FirstOrDefault();
        }

        public IList<Parentesco> Consultar()
        {
            return new List<Parentesco>
                       {
                           new Parentesco{
                                             // Codes run from 1 to 6 in this order, and
                                             // ConsultarPorId matches on these values.
                                             Codigo = 1,
                                             Descricao = "CÔNJUGE"
                                         },
                           new Parentesco{
                                             Codigo = 2,
                                             Descricao = "FILHO(A)"
                                         },
                           new Parentesco{
                                             Codigo = 3,
                                             Descricao = "PAI"
                                         },
                           new Parentesco{
                                             Codigo = 4,
                                             Descricao = "MÃE"
                                         },
                           new Parentesco{
                                             Codigo = 5,
                                             Descricao = "NETO(A)"
                                         },
                           new Parentesco{
                                             Codigo = 6,
                                             Descricao = "BISNETO(A)"
                                         }
                       };
        }
    }
}
