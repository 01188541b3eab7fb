/*
 * Edits one area and its rural property. The property list is loaded on a pool thread and then
 * bound to the lookup. Popular and PopularEntidade move the values between the entity and the
 * controls. Validar requires a name and a property; the hectares field is optional.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Area editor; the area belongs to a rural property.
    /// </summary>
    public class FormAreaNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtAreaId, txtNome, txtAreaEmHectares;
        private readonly SearchLookUpEdit ctlPropriedade;
        private readonly IDXSearchLookUpEditController<PropriedadeRural> LookupPropriedade;
        private List<PropriedadeRural> _listaPropriedade;

        public FormAreaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Área", 500, 208)
        {
            txtAreaId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 398);
            LookupPropriedade = Lookup<PropriedadeRural>("Propriedade rural", 12, 60, 476, x => x.PropriedadeId, x => x.Nome, out ctlPropriedade, 3);
            txtAreaEmHectares = Campo("Área (ha)", Numero(), 12, 104, 120);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Area();

        protected override object ConsultarEntidade(int id) => new ControladorArea().Consultar().FirstOrDefault(x => x.AreaId == id);

        protected override void Salvar(object entidade) => new ControladorArea().Salvar((Area)entidade);

        /// <summary>
        /// Loads every rural property sorted by name. PopularDependencias reads this field, so it
        /// needs the load to have finished.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.Run(() => _listaPropriedade = new ControladorPropriedadeRural().Consultar().OrderBy(x => x.Nome).ToList());

        public override void PopularDependencias() => LookupPropriedade.UpdateDataSource(_listaPropriedade);

        public override void Popular()
        {
            var e = (Area)Entidade;
            txtAreaId.EditValue = e.AreaId;
            txtNome.EditValue = e.Nome;
            // The property is selected by id from the list bound earlier.
            ctlPropriedade.EditValue = e.PropriedadeRuralId;
            txtAreaEmHectares.EditValue = e.AreaEmHectares;
        }

        public override void PopularEntidade()
        {
            var e = (Area)Entidade;
            e.Nome = txtNome.Text;
            // The entity receives the selected PropriedadeRural object rather than its id.
            e.PropriedadeRural = LookupPropriedade.GetSelectedItem();
            e.AreaEmHectares = txtAreaEmHectares.EditValue.ToDecimalOrZero();
        }

        public override void LimparCampos()
        {
            // A cleared form shows code 0, the same as a new record.
            txtAreaId.EditValue = 0;
            // The chained assignment sets all three editors to null at once.
            txtNome.EditValue = ctlPropriedade.EditValue = txtAreaEmHectares.EditValue = null;
        }

        public override bool Validar()
        {
            // Checks the name first, then the property, and stops at the first failure.
            return Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(LookupPropriedade.GetSelectedItem() != null, "Informe a propriedade rural.", ctlPropriedade);
        }
    }
}
