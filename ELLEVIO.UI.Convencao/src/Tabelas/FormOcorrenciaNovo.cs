/*
 * Editor for one occurrence type on FormEdicao. Besides the description it carries a three-item
 * combo, and Popular and PopularEntidade convert between its SelectedIndex and TipoMovimentacao
 * with plain int casts. Salvar stores the entity through ControladorOcorrencia.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Occurrence type; Movimentacao tells whether registering it brings the member in (Entrada)
    /// or takes him out (Saída). The combo index is the enum value.
    /// </summary>
    public class FormOcorrenciaNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;
        private readonly ComboBoxEdit cboMovimentacao;

        public FormOcorrenciaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Ocorrência", 480, 204)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
            // The item order must follow the TipoMovimentacao numbering. Reordering or inserting
            // an item would shift every stored value; e.g. moving SAÍDA to the top would save it
            // as 0.
            cboMovimentacao = Campo("Movimentação", Opcoes("NENHUMA", "ENTRADA", "SAÍDA"), 12, 104, 150);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new OcorrenciaConvencao();

        /// <summary>
        /// Looks up the id in the whole list; an unknown id gives null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorOcorrencia().Consultar().FirstOrDefault(x => x.OcorrenciaId == id);

        protected override void Salvar(object entidade) => new ControladorOcorrencia().Salvar((OcorrenciaConvencao)entidade);

        public override void Popular()
        {
            var e = (OcorrenciaConvencao)Entidade;
            txtCodigo.EditValue = e.OcorrenciaId;
            txtDescricao.EditValue = e.Descricao;
            // e.g. a stored value of 2 selects SAÍDA, the third item.
            cboMovimentacao.SelectedIndex = (int)e.Movimentacao;
        }

        public override void PopularEntidade()
        {
            var e = (OcorrenciaConvencao)Entidade;
            e.Descricao = txtDescricao.Text;
            e.Movimentacao = (TipoMovimentacao)cboMovimentacao.SelectedIndex;
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
            // Index 0 is NENHUMA, so a cleared form means no movement.
            cboMovimentacao.SelectedIndex = 0;
        }

        /// <summary>
        /// The combo is not checked; only a blank description is rejected.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da ocorrência.", txtDescricao);
    }
}
