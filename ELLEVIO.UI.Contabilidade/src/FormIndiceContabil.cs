/*
 * Lists the accounting indices in the shared grid form and gives it the loader, the editor, the
 * row key and the delete action, each through a new ControladorIndiceContabil. Unlike the history
 * list, rows keep the order the controller returns.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormIndiceContabil : FormCadastroGrid<IndiceContabil>
    {
        public FormIndiceContabil() : base("Índices")
        {
            Coluna("IndiceId", "Código", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<IndiceContabil> Consultar() => new ControladorIndiceContabil().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormIndiceContabilNovo(id, modo, this);

        protected override object ObterId(IndiceContabil item) => item.IndiceId;

        protected override void Excluir(IndiceContabil item) => new ControladorIndiceContabil().Excluir(item);
    }
}
