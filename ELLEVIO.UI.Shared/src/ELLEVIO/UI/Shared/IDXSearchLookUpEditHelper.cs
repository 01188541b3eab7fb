using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// A ready-made picker: wires a lookup controller and loads its rows.
    /// </summary>
    public interface IDXSearchLookUpEditHelper<T> where T : class
    {
        IDXSearchLookUpEditController<T> LookupController { get; }

        Task LoadDataAsync();

        void UpdateData(IList<T> list);
    }
}
