/*
 * Lists education levels in a grid and edits them one record at a time. FormEscolaridade fetches
 * every Escolaridade through ControladorEscolaridade, sorted by EscolaridadeId, and opens
 * FormEscolaridadeNovo with the chosen id, a ModoTela and itself as the ITelaGrid. The editor
 * copies an entity into a code box and a description box, but copies only the description back, so
 * the code is shown and never edited here.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public class FormEscolaridade : FormCadastroGrid<Escolaridade>
    {
        public FormEscolaridade() : base("Escolaridades")
        {
            // The format string pads codes to two digits, so code 7 appears as 07.
            Coluna("EscolaridadeId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
        }

        /// <summary>
        /// Sorting here keeps the grid in code order whatever order the controller returns.
        /// </summary>
        protected override IEnumerable<Escolaridade> Consultar() => new ControladorEscolaridade().Consultar().OrderBy(x => x.EscolaridadeId);

        /// <summary>
        /// Passing this gives the editor a reference back to the grid that opened it.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormEscolaridadeNovo(id, modo, this);

        protected override object ObterId(Escolaridade item) => item.EscolaridadeId;

        protected override void Excluir(Escolaridade item) => new ControladorEscolaridade().Excluir(item.EscolaridadeId);
    }

    public class FormEscolaridadeNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;

        public FormEscolaridadeNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Escolaridade", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
        }

        /// <summary>
        /// Focus starts on the description because it is the only box whose value reaches the
        /// entity.
        /// </summary>
        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Escolaridade();

        protected override object ConsultarEntidade(int id) => new ControladorEscolaridade().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorEscolaridade().Salvar((Escolaridade)entidade);

        public override void Popular()
        {
            var e = (Escolaridade)Entidade;
            txtCodigo.EditValue = e.EscolaridadeId;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            var e = (Escolaridade)Entidade;
            // EscolaridadeId is left as loaded, so the id is never taken from the code box.
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        /// <summary>
        /// Text made only of spaces counts as missing; Exigir gets the message and the box it
        /// concerns.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da escolaridade.", txtDescricao);
    }
}
