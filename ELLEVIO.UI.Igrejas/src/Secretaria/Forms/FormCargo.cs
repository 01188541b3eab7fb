/*
 * Lists Cargo records ordered by code and edits one at a time: the grid loads, deletes and opens
 * FormCargoNovo through ControladorCargo, and the editor copies description and acronym between
 * the entity and its text fields.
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
    public class FormCargo : FormCadastroGrid<Cargo>
    {
        public FormCargo() : base("Cargos")
        {
            // The format pads the code to two digits, so 7 shows as 07.
            Coluna("CargoId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
            Coluna("Sigla", "Sigla", 120);
        }

        protected override IEnumerable<Cargo> Consultar() => new ControladorCargo().Consultar().OrderBy(x => x.CargoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCargoNovo(id, modo, this);

        protected override object ObterId(Cargo item) => item.CargoId;

        protected override void Excluir(Cargo item) => new ControladorCargo().Excluir(item.CargoId);
    }

    public class FormCargoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao, txtSigla;

        public FormCargoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Cargo", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 320);
            txtSigla = Campo("Sigla", Texto(5), 340, 60, 128);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Cargo();

        protected override object ConsultarEntidade(int id) => new ControladorCargo().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorCargo().Salvar((Cargo)entidade);

        public override void Popular()
        {
            var e = (Cargo)Entidade;
            txtCodigo.EditValue = e.CargoId;
            txtDescricao.EditValue = e.Descricao;
            txtSigla.EditValue = e.Sigla;
        }

        /// <summary>
        /// CargoId is never written back from the screen, so the entity keeps the key it was
        /// created or loaded with.
        /// </summary>
        public override void PopularEntidade()
        {
            var e = (Cargo)Entidade;
            e.Descricao = txtDescricao.Text;
            e.Sigla = txtSigla.Text;
        }

        public override void LimparCampos()
        {
            // A new record shows code 0 until it is saved.
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
            txtSigla.EditValue = string.Empty;
        }

        /// <summary>
        /// Only the description is required; the acronym may stay empty.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição do cargo.", txtDescricao);
    }
}
