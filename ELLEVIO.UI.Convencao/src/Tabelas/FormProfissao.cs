/*
 * Grid screen for Profissao records. FormCadastroGrid gets rows ordered by ProfissaoId, the
 * FormProfissaoNovo editor, each row's key and deletion by ProfissaoId through
 * ControladorProfissao.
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
    public class FormProfissao : FormCadastroGrid<Profissao>
    {
        public FormProfissao() : base("Profissões")
        {
            // {0:000} pads to three digits, e.g. 42 shows as 042.
            Coluna("ProfissaoId", "Código", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<Profissao> Consultar() => new ControladorProfissao().Consultar().OrderBy(x => x.ProfissaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormProfissaoNovo(id, modo, this);

        protected override object ObterId(Profissao item) => item.ProfissaoId;

        /// <summary>
        /// Only the id is passed to Excluir, whereas most tables here hand over the whole item.
        /// </summary>
        protected override void Excluir(Profissao item) => new ControladorProfissao().Excluir(item.ProfissaoId);
    }
}
