/*
 * Shows the accounting histories in the shared grid form, sorted by number, and gives it the four
 * hooks it needs: how rows are loaded, which editor opens a row, the key of a row and how a row is
 * deleted. Each hook goes through a new ControladorHistoricoContabil.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormHistoricoContabil : FormCadastroGrid<HistoricoContabil>
    {
        public FormHistoricoContabil() : base("Históricos contábeis")
        {
            Coluna("Numero", "Número", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 500);
        }

        protected override IEnumerable<HistoricoContabil> Consultar() => new ControladorHistoricoContabil().Consultar().OrderBy(x => x.Numero);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormHistoricoContabilNovo(id, modo, this);

        protected override object ObterId(HistoricoContabil item) => item.HistoricoId;

        protected override void Excluir(HistoricoContabil item) => new ControladorHistoricoContabil().Excluir(item);
    }
}
