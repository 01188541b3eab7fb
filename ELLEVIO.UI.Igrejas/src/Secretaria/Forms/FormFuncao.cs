/*
 * Maintains the list of functions a member can hold, each with a description and a numeric Ordem.
 * FormFuncao loads them through ControladorFuncao, ordered by FuncaoId, and shows code,
 * description and order columns; FormFuncaoNovo edits one Funcao. The editor fills three boxes
 * from the entity and writes back the description and the order, never the code.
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
    public class FormFuncao : FormCadastroGrid<Funcao>
    {
        public FormFuncao() : base("Funções")
        {
            Coluna("FuncaoId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
            // The grid is still sorted by FuncaoId, not by this Ordem value.
            Coluna("Ordem", "Ordem", 120);
        }

        protected override IEnumerable<Funcao> Consultar() => new ControladorFuncao().Consultar().OrderBy(x => x.FuncaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFuncaoNovo(id, modo, this);

        protected override object ObterId(Funcao item) => item.FuncaoId;

        protected override void Excluir(Funcao item) => new ControladorFuncao().Excluir(item.FuncaoId);
    }

    public class FormFuncaoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao, txtOrdem;

        public FormFuncaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Função", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            // The description is narrowed to 320 so the order box fits on the same row at x 340,
            // leaving an 8 pixel gap after 12 + 320.
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 320);
            txtOrdem = Campo("Ordem", Texto(4), 340, 60, 128);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Funcao();

        protected override object ConsultarEntidade(int id) => new ControladorFuncao().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorFuncao().Salvar((Funcao)entidade);

        public override void Popular()
        {
            var e = (Funcao)Entidade;
            txtCodigo.EditValue = e.FuncaoId;
            txtDescricao.EditValue = e.Descricao;
            // Ordem goes in as the entity holds it; it comes back out through ToIntOrZero in
            // PopularEntidade.
            txtOrdem.EditValue = e.Ordem;
        }

        public override void PopularEntidade()
        {
            var e = (Funcao)Entidade;
            e.Descricao = txtDescricao.Text;
            // The order is read from EditValue rather than Text and converted with ToIntOrZero
            // before it is stored.
            e.Ordem = txtOrdem.EditValue.ToIntOrZero();
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
            // The order box is reset to 0 rather than to an empty string, matching its numeric
            // use.
            txtOrdem.EditValue = 0;
        }

        /// <summary>
        /// Only the description is required; any order value passes validation.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da função.", txtDescricao);
    }
}
