/*
 * Edits one accounting history inside the shared accounting editor. The editor creates or loads
 * the entity through NovaEntidade or ConsultarEntidade, then drives Popular, Validar,
 * PopularEntidade and Salvar on the entity it holds.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormHistoricoContabilNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtNumero, txtDescricao;

        public FormHistoricoContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Histórico contábil", 500, 170)
        {
            // The number is only displayed here: PopularEntidade never copies it back, and a new
            // record shows 0 from LimparCampos.
            txtNumero = Campo("Número", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(100), 12, 60, 476);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new HistoricoContabil();

        /// <summary>
        /// Loads every history and picks the one with this id, so an id that is no longer present
        /// yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorHistoricoContabil().Consultar().FirstOrDefault(x => x.HistoricoId == id);

        protected override void Salvar(object entidade) => new ControladorHistoricoContabil().Salvar((HistoricoContabil)entidade);

        public override void Popular()
        {
            var e = (HistoricoContabil)Entidade;
            txtNumero.EditValue = e.Numero;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            var e = (HistoricoContabil)Entidade;
            // The record is tied to the branch logged in at save time, not to the branch it was
            // loaded with.
            e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            txtNumero.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao);
    }
}
