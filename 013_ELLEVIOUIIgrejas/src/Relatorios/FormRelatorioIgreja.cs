using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// Settings dialog of a report of the church module: the filters are read on the UI thread
    /// (Preparar), the report is built on a worker thread and handed to the viewer, and the dialog
    /// closes. Closing is refused while the work runs.
    /// </summary>
    public abstract class FormRelatorioIgreja : XtraForm, ITelaRelatorio
    {
        private readonly IReportViewer _viewer;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly SimpleButton btnVisualizar = new SimpleButton { Text = "&Visualizar", Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        private readonly SimpleButton btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        private Func<XtraReport> _montar;
        private XtraReport _report;
        private IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private IDXSearchLookUpEditController<Cargo> _cargo;

        protected FormRelatorioIgreja(IReportViewer viewer, string titulo, int altura)
        {
            _viewer = viewer;
            Text = titulo;
            ClientSize = new Size(480, altura);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            btnVisualizar.Location = new Point(312, altura - 36);
            btnCancelar.Location = new Point(393, altura - 36);
            btnVisualizar.Click += btnVisualizar_Click;
            btnCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, btnVisualizar, btnCancelar });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            Load += Form_Load;
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        /// <summary>Title shown by the viewer.</summary>
        protected abstract string TituloRelatorio { get; }

        /// <summary>Checks and reads the filters on the UI thread; the function returned builds the report on a worker thread.</summary>
        protected abstract Func<XtraReport> Preparar();

        protected static Image Logotipo => Preferencias.Instancia.ParametroGeralLogotipoImagem;

        protected static string Organizacao => Preferencias.Instancia.FilialRazaoSocial;

        #region Campos

        protected T Campo<T>(string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            if (rotulo != null) Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            Controls.Add(controle);
            return controle;
        }

        protected static ComboBoxEdit Opcoes(params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            combo.SelectedIndex = 0;
            return combo;
        }

        protected static TextEdit Data(DateTime valor)
        {
            var texto = new TextEdit { EnterMoveNextControl = true, EditValue = valor.ToString("dd/MM/yyyy") };
            texto.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            texto.Properties.MaskSettings.Set("mask", "00/00/0000");
            return texto;
        }

        /// <summary>Church picker; left empty, the report takes all churches.</summary>
        protected IDXSearchLookUpEditController<ClsIgrejaDto> Igreja(int y)
        {
            var nome = Campo(null, new TextEdit { TabStop = false }, 96, y, 372);
            nome.Properties.ReadOnly = true;
            _igreja = new DXSearchLookUpEditController<ClsIgrejaDto>();
            return _igreja.Control(Campo("Igreja (vazio: todas)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, y, 80))
                .ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(nome).DisplayLenght(3);
        }

        /// <summary>Position picker; left empty, the report takes all positions.</summary>
        protected IDXSearchLookUpEditController<Cargo> Cargo(int y)
        {
            var nome = Campo(null, new TextEdit { TabStop = false }, 96, y, 372);
            nome.Properties.ReadOnly = true;
            _cargo = new DXSearchLookUpEditController<Cargo>();
            return _cargo.Control(Campo("Cargo (vazio: todos)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, y, 80))
                .ValueProperty(x => x.CargoId).TextProperty(x => x.Descricao).TextControl(nome).DisplayLenght(2);
        }

        protected bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        #endregion

        private async void Form_Load(object sender, EventArgs e)
        {
            btnVisualizar.Enabled = btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                await CarregarDependenciasAsync();
                _progressInfoAdapter.Visible = false;
                btnVisualizar.Enabled = btnCancelar.Enabled = true;
            }
            catch (Exception ex)
            {
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            _montar = Preparar();
            if (_montar == null) return;
            btnVisualizar.Enabled = btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                await ProcessarAsync();
                _progressInfoAdapter.Visible = false;
                Hide();
                _viewer.Show(_report, TituloRelatorio);
                Close();
            }
            catch (Exception ex)
            {
                btnVisualizar.Enabled = btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region Interface ITelaRelatorio

        /// <summary>Fills the church and position pickers that the dialog has.</summary>
        public virtual async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _igreja?.UpdateDataSource(new ControladorIgrejaDto().Consultar().OrderBy(x => x.IgrejaId).ToList());
                _cargo?.UpdateDataSource(new ControladorCargo().Consultar().OrderBy(x => x.CargoId).ToList());
            });
        }

        public async Task ProcessarAsync()
        {
            _report = await Task.Run(_montar);
        }

        #endregion
    }
}
