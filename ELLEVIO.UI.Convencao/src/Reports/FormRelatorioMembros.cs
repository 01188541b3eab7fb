/*
 * Collects the members report filters and shows ReportMembros. The constructor stacks a label and
 * control pair every 44 pixels down the left side through Campo and Lookup. Form_Load fills the
 * four lookups on worker threads and enables Visualizar only when all have loaded. Visualizar
 * reads the selections on the UI thread and passes 0 for each unselected filter to
 * ControladorMembroDto.Listar. It then sorts the rows locally, writes the chosen filters into the
 * report's placeholder labels, shows the report and closes the dialog.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Filters of the members report (campo, church, city, cargo; an empty one means all), the
    /// situation and the order; "Visualizar" builds ReportMembros and shows it.
    /// </summary>
    public class FormRelatorioMembros : XtraForm
    {
        private readonly IReportViewer _viewer;
        private readonly IPreferencias _preferencias;
        private readonly IDXSearchLookUpEditController<Campo> _campo = new DXSearchLookUpEditController<Campo>();
        private readonly IDXSearchLookUpEditController<ClsConvencaoIgrejaDto> _igreja = new DXSearchLookUpEditController<ClsConvencaoIgrejaDto>();
        private readonly IDXSearchLookUpEditController<Municipio> _cidade = new DXSearchLookUpEditController<Municipio>();
        private readonly IDXSearchLookUpEditController<Cargo> _cargo = new DXSearchLookUpEditController<Cargo>();
        /// <summary>
        /// The option positions carry meaning. The situation index is cast to TipoSituacao, and the
        /// order index is matched by position in btnVisualizar_Click.
        /// </summary>
        private readonly ComboBoxEdit cboSituacao = Combo("ATIVOS", "INATIVOS", "TODOS"), cboOrdem = Combo("CÓDIGO", "NOME", "CARGO", "IGREJA");
        private readonly SimpleButton btnVisualizar = new SimpleButton { Text = "&Visualizar", Size = new Size(90, 26), Location = new Point(236, 300) };

        public FormRelatorioMembros(IReportViewer viewer, IPreferencias preferencias)
        {
            _viewer = viewer;
            _preferencias = preferencias;
            Text = "Relatório de membros";
            ClientSize = new Size(430, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Lookup(_campo, "Campo", 12).ValueProperty(x => x.CampoId).TextProperty(x => x.Nome);
            Lookup(_igreja, "Igreja", 56).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial);
            Lookup(_cidade, "Cidade", 100).ValueProperty(x => x.MunicipioId).TextProperty(x => x.Nome);
            Lookup(_cargo, "Cargo", 144).ValueProperty(x => x.CargoId).TextProperty(x => x.Descricao);
            Campo("Situação", cboSituacao, 188);
            Campo("Ordem", cboOrdem, 232);
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(90, 26), Location = new Point(332, 300), DialogResult = DialogResult.Cancel };
            CancelButton = btnCancelar;
            btnVisualizar.Click += btnVisualizar_Click;
            Controls.AddRange(new Control[] { btnVisualizar, btnCancelar });
            Load += Form_Load;
        }

        /// <summary>
        /// The combos allow no typing, so only the listed options can be chosen. Each starts on its
        /// first option.
        /// </summary>
        private static ComboBoxEdit Combo(params object[] itens)
        {
            var combo = new ComboBoxEdit();
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            combo.SelectedIndex = 0;
            return combo;
        }

        /// <summary>
        /// The label is placed at y and the control 16 pixels below it at the same left edge. Any
        /// control narrower than 100 is widened to 160.
        /// </summary>
        private T Campo<T>(string rotulo, T controle, int y) where T : Control
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new Point(12, y) });
            controle.Location = new Point(12, y + 16);
            if (controle.Width < 100) controle.Width = 160;
            Controls.Add(controle);
            return controle;
        }

        /// <summary>
        /// A read-only text box beside each lookup shows the selected row's text. It is skipped by
        /// Tab. The controller is returned so the constructor can chain ValueProperty and
        /// TextProperty.
        /// </summary>
        private IDXSearchLookUpEditController<T> Lookup<T>(IDXSearchLookUpEditController<T> controlador, string rotulo, int y) where T : class
        {
            var controle = Campo(rotulo, new SearchLookUpEdit { Width = 80 }, y);
            var texto = new TextEdit { Location = new Point(96, y + 16), Width = 320, TabStop = false };
            texto.Properties.ReadOnly = true;
            Controls.Add(texto);
            return controlador.Control(controle).TextControl(texto).DisplayLenght(4);
        }

        /// <summary>
        /// The four queries run one after another. If any of them throws, the error is handled and
        /// Visualizar stays disabled.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            try
            {
                btnVisualizar.Enabled = false;
                var campos = await Task.Run(() => new ControladorCampo().Consultar().OrderBy(x => x.CampoId).ToList());
                var igrejas = await Task.Run(() => new ControladorIgrejaDto().Consultar().OrderBy(x => x.IgrejaId).ToList());
                var cidades = await Task.Run(() => new ControladorCidade().Consultar().OrderBy(x => x.MunicipioId).ToList());
                var cargos = await Task.Run(() => new ControladorCargo().Consultar().OrderBy(x => x.CargoId).ToList());
                // The data sources are set only after all four queries succeed, back on the UI
                // thread.
                _campo.UpdateDataSource(campos);
                _igreja.UpdateDataSource(igrejas);
                _cidade.UpdateDataSource(cidades);
                _cargo.UpdateDataSource(cargos);
                btnVisualizar.Enabled = true;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            // The selections are read before the await, while still on the UI thread.
            var campo = _campo.GetSelectedItem();
            var igreja = _igreja.GetSelectedItem();
            var cidade = _cidade.GetSelectedItem();
            var cargo = _cargo.GetSelectedItem();
            var situacao = (TipoSituacao)cboSituacao.SelectedIndex;
            var ordem = cboOrdem.SelectedIndex;
            btnVisualizar.Enabled = false;
            try
            {
                // An unselected filter is sent as 0, and situacao comes from the combo index cast
                // to the enum.
                var dados = await Task.Run(() => new ControladorMembroDto().Listar(campo?.CampoId ?? 0, igreja?.IgrejaId ?? 0, cidade?.MunicipioId ?? 0, cargo?.CargoId ?? 0, situacao));
                // Sorting happens in memory after the query. Index 1 sorts by Nome, 2 by Cargo and
                // 3 by IgrejaRazaoSocial; index 0 (CÓDIGO) and anything else sort by MembroId.
                IEnumerable<MembroDto> ordenados = ordem == 1 ? dados.OrderBy(x => x.Nome) : ordem == 2 ? dados.OrderBy(x => x.Cargo) : ordem == 3 ? dados.OrderBy(x => x.IgrejaRazaoSocial) : dados.OrderBy(x => x.MembroId);
                var relatorio = new ReportMembros(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial) { DataSource = ordenados.ToList() };
                relatorio.lblFiltroCampo.Text = relatorio.lblFiltroCampo.Text.Replace("@campo", campo != null ? campo.CampoId.ToString("000") + " - " + campo.Nome : "TODOS");
                relatorio.lblFiltroIgreja.Text = relatorio.lblFiltroIgreja.Text.Replace("@igreja", igreja != null ? igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial : "TODAS");
                relatorio.lblFiltroCidade.Text = relatorio.lblFiltroCidade.Text.Replace("@cidade", cidade != null ? cidade.MunicipioId.ToString("0000") + " - " + cidade.Nome : "TODAS");
                // The cargo filter shows only its description, without a code.
                relatorio.lblFiltroCargo.Text = relatorio.lblFiltroCargo.Text.Replace("@cargo", cargo != null ? cargo.Descricao : "TODOS");
                // Situation and order are printed with the combo's visible text.
                relatorio.lblFiltroSituacao.Text = relatorio.lblFiltroSituacao.Text.Replace("@situacao", cboSituacao.Text);
                relatorio.lblOrdem.Text = relatorio.lblOrdem.Text.Replace("@ordem", cboOrdem.Text);
                // The dialog is hidden while the viewer is open and closed afterwards. On failure
                // the catch re-enables the button so the user can try again.
                Hide();
                _viewer.Show(relatorio, "Relatório de membros");
                Close();
            }
            catch (Exception ex)
            {
                btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
