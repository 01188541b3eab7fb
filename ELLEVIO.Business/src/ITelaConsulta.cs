/*
 * Lookup screen that returns a T, with an overload that is given data.
 */
namespace ELLEVIO.Business
{
    public interface ITelaConsulta<T>
    {
        T Mostrar();
        T Mostrar(object data);
    }
}
