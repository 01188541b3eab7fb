/*
 * Lists professions in a grid ordered by code and edits them through ControladorProfissao.
 * FormProfissao supplies the query, the id and the delete to the shared grid and opens
 * FormProfissaoNovo. The editor shows the code, edits only the description, and refuses to save a
 * blank one.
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
    public class FormProfissao : FormCadastroGrid<Profissao>
    {
        public FormProfissao() : base("Profissões")
        {
            // Codes are padded to three digits, so 7 appears as 007.
            Coluna("ProfissaoId", "Código", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<Profissao> Consultar() => new ControladorProfissao().Consultar().OrderBy(x => x.ProfissaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormProfissaoNovo(id, modo, this);

        protected override object ObterId(Profissao item) => item.ProfissaoId;

        /// <summary>
        /// Deletion is by id alone.
        /// </summary>
        protected override void Excluir(Profissao item) => new ControladorProfissao().Excluir(item.ProfissaoId);
    }

    public class FormProfissaoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;

        public FormProfissaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Profissão", 480, 160)
        {
            // Shows the id only; PopularEntidade never writes it back.
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
        }

        /// <summary>
        /// Focus goes to the description, the only field copied back to the entity.
        /// </summary>
        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Profissao();

        protected override object ConsultarEntidade(int id) => new ControladorProfissao().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorProfissao().Salvar((Profissao)entidade);

        public override void Popular()
        {
            var e = (Profissao)Entidade;
            txtCodigo.EditValue = e.ProfissaoId;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            var e = (Profissao)Entidade;
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        /// <summary>
        /// Whitespace-only descriptions are refused as well as empty ones.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da profissão.", txtDescricao);
    }
}
