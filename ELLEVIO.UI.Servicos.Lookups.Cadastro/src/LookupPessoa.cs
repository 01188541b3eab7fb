/*
 * Binds a DevExpress SearchLookUpEdit to person records. The constructor sets up a search lookup
 * controller with the key field, the display fields and a companion text control. Data then
 * reaches the controller either from a background query in LoadDataAsync or from a list the caller
 * passes to UpdateData.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Servicos.Lookups.Cadastro
{
    public class LookupPessoa : IDXSearchLookUpEditHelper<Pessoa>
    {
        public IDXSearchLookUpEditController<Pessoa> LookupController { get; private set; }

        public LookupPessoa(
            DevExpress.XtraEditors.SearchLookUpEdit lookupControl,
            System.Windows.Forms.Control textControl)
        {
            // The controller is created and configured before either load method runs, since both
            // of them use it.
            LookupController = new DXSearchLookUpEditController<Pessoa>();
            // PessoaId is the value, and RazaoSocial and NomeFantasia are the two text properties,
            // with " / " as the separator and 5 passed to DisplayLenght.
            LookupController.Control(lookupControl)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial)
                .Text2Property(x => x.NomeFantasia)
                .Separator(" / ")
                .TextControl(textControl)
                .DisplayLenght(5);
        }

        public Task LoadDataAsync()
        {
            return Task.Run(() =>
            {
                // The query runs on a thread-pool thread, and ToList builds the full list there
                // before it is handed to the controller.
                LookupController.UpdateDataSource(new ControladorPessoa().Consultar().ToList());
            });
        }

        public void UpdateData(System.Collections.Generic.IList<Pessoa> list)
        {
            // Replaces the data source with the caller's list and runs no query.
            LookupController.UpdateDataSource(list);
        }
    }
}
