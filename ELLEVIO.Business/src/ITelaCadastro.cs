/*
 * Registration screen: a show that returns bool, a show by id, and the resulting Id.
 */
namespace ELLEVIO.Business
{
    public interface ITelaCadastro
    {
        bool Mostrar();
        void Mostrar(object id);
        object Id { get; }
    }
}
