using System.Threading.Tasks;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// A report filter screen: loads what its filters need, then builds the report.
    /// </summary>
    public interface ITelaRelatorio
    {
        Task CarregarDependenciasAsync();

        Task ProcessarAsync();
    }
}
