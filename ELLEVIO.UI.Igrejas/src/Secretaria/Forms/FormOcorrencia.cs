/*
 * Lists the occurrence types in a grid ordered by code and edits them in a small form through
 * ControladorOcorrencia; each occurrence has a description and a movement kind. FormOcorrencia
 * supplies the query, the id and the delete, and opens FormOcorrenciaNovo for a given id and mode.
 * The editor fills its fields from the entity, copies them back, and requires a description before
 * saving.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public class FormOcorrencia : FormCadastroGrid<Ocorrencia>
    {
        public FormOcorrencia() : base("Ocorrências")
        {
            Coluna("OcorrenciaId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
            Coluna("MovimentacaoDescricao", "Movimentação", 120);
        }

        protected override IEnumerable<Ocorrencia> Consultar() => new ControladorOcorrencia().Consultar().OrderBy(x => x.OcorrenciaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormOcorrenciaNovo(id, modo, this);

        protected override object ObterId(Ocorrencia item) => item.OcorrenciaId;

        protected override void Excluir(Ocorrencia item) => new ControladorOcorrencia().Excluir(item.OcorrenciaId);
    }

    public class FormOcorrenciaNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;
        private readonly ComboBoxEdit cboMovimentacao;

        public FormOcorrenciaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Ocorrência", 480, 160)
        {
            // The code box only shows the id. PopularEntidade never copies it back, so the id
            // stays as loaded or as created by NovaEntidade.
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 320);
            // The option order is tied to TipoMovimentacao: Popular casts the enum to the index
            // and PopularEntidade casts the index back.
            cboMovimentacao = Campo("Movimentação", Opcoes("NENHUMA", "ENTRADA", "SAÍDA"), 340, 60, 128);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Ocorrencia();

        protected override object ConsultarEntidade(int id) => new ControladorOcorrencia().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorOcorrencia().Salvar((Ocorrencia)entidade);

        public override void Popular()
        {
            var e = (Ocorrencia)Entidade;
            txtCodigo.EditValue = e.OcorrenciaId;
            txtDescricao.EditValue = e.Descricao;
            cboMovimentacao.SelectedIndex = (int)e.Movimentacao;
        }

        public override void PopularEntidade()
        {
            var e = (Ocorrencia)Entidade;
            e.Descricao = txtDescricao.Text;
            // With nothing chosen, SelectedIndex is -1, which Math.Max turns into 0, the first
            // option.
            e.Movimentacao = (TipoMovimentacao)System.Math.Max(cboMovimentacao.SelectedIndex, 0);
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
            cboMovimentacao.SelectedIndex = 0;
        }

        /// <summary>
        /// Whitespace-only descriptions are refused as well as empty ones; no other field is
        /// checked.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da ocorrência.", txtDescricao);
    }
}
