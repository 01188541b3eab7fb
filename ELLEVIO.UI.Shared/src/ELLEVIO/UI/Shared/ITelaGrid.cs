using System.Threading.Tasks;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// A list screen that an edit screen refreshes after saving.
    /// </summary>
    public interface ITelaGrid
    {
        Task AtualizarAsync();
    }
}
