/*
 * Lets the user pick an asset type, loads the matching production assets off the UI thread, sorted
 * by name, and shows them in the assets report. ProcessarAsync must run before Visualizar, because
 * it fills the list that Visualizar binds as the report's data source.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Options of the assets list: all types or one type, by name.
    /// </summary>
    public class FormRelatorioPatrimonio : FormRelatorioProducao
    {
        private readonly ComboBoxEdit cboTipo;
        private List<PatrimonioProducao> _lista;

        public FormRelatorioPatrimonio(IAcionadorDeMenus acionadorDeMenus) : base(acionadorDeMenus, "Lista de patrimônio", 320, 120)
        {
            cboTipo = Campo("Tipo", new ComboBoxEdit(), 12, 16, 296);
            cboTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The item positions double as the type filter. Index 0 means all, and any other index
            // is compared with the numeric value of the asset's Tipo, so this order must match
            // that enum's values.
            cboTipo.Properties.Items.AddRange(new object[] { "TODOS", "MÁQUINA", "VEÍCULO", "SILO", "PIVÔ", "BENFEITORIA", "ESTAÇÃO METEOROLÓGICA" });
            cboTipo.SelectedIndex = 0;
        }

        protected override bool Validar() => Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo.", cboTipo);

        public override async Task ProcessarAsync()
        {
            // The index is read on the UI thread, before Task.Run, so the worker never touches the
            // combo box. For example, index 3 keeps the assets whose Tipo casts to 3.
            int tipo = cboTipo.SelectedIndex;
            _lista = await Task.Run(() => new ControladorPatrimonio().Consultar().ToList()
                .Where(x => tipo == 0 || (int)x.Tipo == tipo).OrderBy(x => x.Nome).ToList());
        }

        protected override void Visualizar()
        {
            var relatorio = new ReportPatrimonio(Menus.Preferencias.ParametroGeralLogotipoImagem, Menus.Preferencias.FilialRazaoSocial, "Tipo: " + cboTipo.Text);
            relatorio.DataSource = _lista;
            Menus.ReportViewer.Show(relatorio, "Lista de patrimônio", true);
        }
    }
}
