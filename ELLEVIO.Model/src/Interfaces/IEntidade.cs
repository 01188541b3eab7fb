/*
 * Entities supply, through ObterNomeParaAuditoria, the name string used for auditing.
 */
namespace ELLEVIO.Model.Interfaces
{
    public interface IEntidade
    {
        string ObterNomeParaAuditoria();
    }
}
