/*
 * Grid screen for Formacao records. FormCadastroGrid gets rows ordered by FormacaoId, the
 * FormFormacaoNovo editor, each row's key and deletion through ControladorFormacao.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class FormFormacao : FormCadastroGrid<Formacao>
    {
        public FormFormacao() : base("Formações acadêmicas")
        {
            // Unlike the two-digit tables, the code is padded to three digits, e.g. 7 shows as
            // 007.
            Coluna("FormacaoId", "Código", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<Formacao> Consultar() => new ControladorFormacao().Consultar().OrderBy(x => x.FormacaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFormacaoNovo(id, modo, this);

        protected override object ObterId(Formacao item) => item.FormacaoId;

        protected override void Excluir(Formacao item) => new ControladorFormacao().Excluir(item);
    }
}
