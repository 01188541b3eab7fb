/*
 * Exposes an entity's key as object, so any key type fits.
 */
namespace ELLEVIO.Business
{
    public interface IEntidadeId
    {
        object Id { get; }
    }
}
