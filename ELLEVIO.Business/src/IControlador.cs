/*
 * Generic controller: a composable query, plus delete and save of a whole entity.
 */
using System.Linq;

namespace ELLEVIO.Business
{
    public interface IControlador<T>
    {
        IQueryable<T> Consultar();
        void Excluir(T entidade);
        void Salvar(T entidade);
    }
}
