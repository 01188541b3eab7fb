/*
 * Edits one Clima record. CarregarDependenciasAsync loads the area list on a worker thread, and
 * PopularDependencias then hands it to the lookup. Popular copies the entity into the controls,
 * and PopularEntidade copies them back before Salvar. The area control selects by key, while the
 * entity receives the full Area object.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Rainfall record of one area on one day.
    /// </summary>
    public class FormClimaNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtData, txtNivel;
        private readonly MemoEdit txtObservacao;
        private readonly SearchLookUpEdit ctlArea;
        private readonly IDXSearchLookUpEditController<Area> LookupArea;
        /// <summary>
        /// Filled only by CarregarDependenciasAsync, so it is null until that task has finished.
        /// </summary>
        private List<Area> _listaArea;

        public FormClimaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Pluviometria", 500, 260)
        {
            LookupArea = Lookup<Area>("Área", 12, 16, 476, x => x.AreaId, x => x.Nome, out ctlArea, 3);
            txtData = Campo("Data", Data(), 12, 60, 110);
            txtNivel = Campo("Nível (mm)", Numero(), 130, 60, 110);
            txtObservacao = Campo("Observação", new MemoEdit { Height = 60 }, 12, 104, 476);
        }

        protected override Control PrimeiroCampo => ctlArea;

        protected override object NovaEntidade() => new Clima();

        protected override object ConsultarEntidade(int id) => new ControladorClima().Consultar().FirstOrDefault(x => x.ClimaId == id);

        protected override void Salvar(object entidade) => new ControladorClima().Salvar((Clima)entidade);

        /// <summary>
        /// Runs the query on a thread-pool thread and orders the areas by name. It only stores the
        /// list and leaves the control update to PopularDependencias.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.Run(() => _listaArea = new ControladorArea().Consultar().OrderBy(x => x.Nome).ToList());

        public override void PopularDependencias() => LookupArea.UpdateDataSource(_listaArea);

        public override void Popular()
        {
            var e = (Clima)Entidade;
            // The lookup uses AreaId as its value member, so setting the key selects the matching
            // area from the loaded list.
            ctlArea.EditValue = e.AreaId;
            txtData.EditValue = e.Data;
            txtNivel.EditValue = e.Nivel;
            txtObservacao.EditValue = e.Observacao;
        }

        public override void PopularEntidade()
        {
            var e = (Clima)Entidade;
            e.Area = LookupArea.GetSelectedItem();
            e.Data = txtData.EditValue.ToDateTime();
            // A blank level becomes zero instead of failing, since validation does not require it.
            e.Nivel = txtNivel.EditValue.ToDecimalOrZero();
            e.Observacao = txtObservacao.Text;
        }

        public override void LimparCampos()
        {
            ctlArea.EditValue = txtData.EditValue = txtNivel.EditValue = txtObservacao.EditValue = null;
        }

        public override bool Validar()
        {
            // The && chain stops at the first unmet requirement, so a missing area is reported
            // before a missing date.
            return Exigir(LookupArea.GetSelectedItem() != null, "Informe a área.", ctlArea)
                && Exigir(txtData.EditValue.IsDateTime(), "Informe a data.", txtData);
        }
    }
}
