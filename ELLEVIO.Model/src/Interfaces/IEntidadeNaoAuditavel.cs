namespace ELLEVIO.Model.Interfaces
{
    /// <summary>
    /// Marca entidades que não geram registro de auditoria.
    /// </summary>
    public interface IEntidadeNaoAuditavel : ELLEVIO.Shared.Model.INotAuditableEntity
    {
    }
}
