/*
 * Grid screen for Escolaridade records. It supplies FormCadastroGrid with rows ordered by
 * EscolaridadeId, the FormEscolaridadeNovo editor, each row's key and deletion through
 * ControladorEscolaridade.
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
    public class FormEscolaridade : FormCadastroGrid<Escolaridade>
    {
        public FormEscolaridade() : base("Escolaridades")
        {
            // {0:00} shows at least two digits, e.g. 4 as 04 and 123 as 123.
            Coluna("EscolaridadeId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<Escolaridade> Consultar() => new ControladorEscolaridade().Consultar().OrderBy(x => x.EscolaridadeId);

        /// <summary>
        /// Passing this as the ITelaGrid links the editor back to this grid.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormEscolaridadeNovo(id, modo, this);

        protected override object ObterId(Escolaridade item) => item.EscolaridadeId;

        protected override void Excluir(Escolaridade item) => new ControladorEscolaridade().Excluir(item);
    }
}
