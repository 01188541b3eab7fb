/*
 * Declares a generic repository contract for classes: list all, fetch or delete by int id, and
 * save.
 */
using System.Collections.Generic;

namespace ELLEVIO.Dal.Interfaces
{
    public interface IRepositorio<T> where T : class
    {
        IList<T> Consultar();
        T ConsultarPorId(int id);
        void Excluir(int id);
        void Salvar(T entidade);
    }
}
