/*
 * Grid screen for Funcao records. It gives FormCadastroGrid rows ordered by FuncaoId, the
 * FormFuncaoNovo editor, each row's key and deletion through ControladorFuncao.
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
    public class FormFuncao : FormCadastroGrid<Funcao>
    {
        public FormFuncao() : base("Funções")
        {
            // {0:00} pads to two digits, e.g. 9 shows as 09.
            Coluna("FuncaoId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
        }

        /// <summary>
        /// The rows are sorted here after the controller returns them.
        /// </summary>
        protected override IEnumerable<Funcao> Consultar() => new ControladorFuncao().Consultar().OrderBy(x => x.FuncaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFuncaoNovo(id, modo, this);

        protected override object ObterId(Funcao item) => item.FuncaoId;

        protected override void Excluir(Funcao item) => new ControladorFuncao().Excluir(item);
    }
}
