/*
 * Subclasses add grid columns through Coluna and supply rows and totals through Consultar, while
 * the base owns the controls and the whole load and query cycle. Loading either fetches the
 * accounts for the lookup or, when no account is needed, runs the query straight away with a null
 * account. Each query calls Consultar on a worker thread and then, back on the UI thread, binds
 * the rows to the grid and the totals to the label. IniciarOperacao and FinalizarOperacao bracket
 * every load and query, and the progress bar they toggle also decides whether the form may close.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>
    /// Query screen of the accounting module: with an account to choose, Consultar runs the query
    /// for the chosen account; without one, the query runs on opening. The rows go to the grid
    /// and the totals to the line below it.
    /// </summary>
    public abstract class FormConsultaContabil : XtraForm
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly PanelControl pnlFiltro = new PanelControl { Dock = DockStyle.Top, Height = 56 };
        private readonly SearchLookUpEdit ctlConta = new SearchLookUpEdit { Location = new Point(8, 24), Width = 110 };
        private readonly TextEdit txtConta = new TextEdit { Location = new Point(122, 24), Width = 420, TabStop = false };
        private readonly SimpleButton btnConsultar = new SimpleButton { Text = "C&onsultar", Location = new Point(550, 22), Size = new Size(90, 26) };
        private readonly LabelControl lblTotais = new LabelControl { Dock = DockStyle.Bottom, Height = 24, Padding = new Padding(8, 4, 0, 0) };
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gridView1 = new GridView();
        /// <summary>
        /// When false, the filter panel is hidden and the lookup is never built, so every query
        /// gets a null account.
        /// </summary>
        private readonly bool _exigeConta;
        /// <summary>
        /// Stays null until the accounts load, and for good when _exigeConta is false;
        /// ConsultarAsync reads it with ?. for that reason.
        /// </summary>
        private IDXSearchLookUpEditController<ContaContabil> _lookupConta;
        private IList<ContaContabil> _contas;

        protected FormConsultaContabil(string titulo, Periodo periodo, bool exigeConta = true)
        {
            Periodo = periodo;
            _exigeConta = exigeConta;
            Text = $"{titulo} - período: {periodo.ObterPeriodoFormatado()}";
            ClientSize = new Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
            txtConta.Properties.ReadOnly = true;
            pnlFiltro.Controls.AddRange(new Control[] { new LabelControl { Text = "Conta", Location = new Point(8, 6) }, ctlConta, txtConta, btnConsultar });
            pnlFiltro.Visible = exigeConta;
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            // Docking is laid out from the last control added to the first, so the progress bar
            // takes the top edge, the filter panel sits under it, the totals label takes the
            // bottom and the grid, added first, fills what remains.
            Controls.AddRange(new Control[] { grdDados, lblTotais, pnlFiltro, marqueeProgressBarControl1 });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle();
            // Errors in the query are caught inside ConsultarAsync, so none escape this async
            // handler into the message loop.
            btnConsultar.Click += async (s, e) => await ConsultarAsync();
            Load += Form_Load;
            // Refuses to close while a load or query is in progress, so the continuation that
            // binds the results never runs against a closed form.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        protected Periodo Periodo { get; }

        /// <summary>Rows and totals of the query; runs on a worker thread.</summary>
        protected abstract (IEnumerable Linhas, string Totais) Consultar(ContaContabil conta);

        /// <summary>
        /// Adds a visible column bound to a property path and returns it for further changes. A
        /// format makes the display numeric: "n2" shows 1234.5 as 1,234.50 in an English culture,
        /// and "{0:00000}" shows 42 as 00042.
        /// </summary>
        protected GridColumn Coluna(string campo, string titulo, int largura, string formato = null)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Width = largura, Visible = true };
            if (formato != null)
            {
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
            return coluna;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // Without an account there is nothing to load, so the query runs at once with the
            // lookup still null.
            if (!_exigeConta)
            {
                await ConsultarAsync();
                return;
            }

            IniciarOperacao();
            try
            {
                // The account list is read off the UI thread; the lookup is built after the await,
                // back on it.
                _contas = await Task.Run(() => new ControladorContaContabil().Consultar().ToList());
                // The lookup is keyed by ContaContabilId, shows the formatted code in the box and
                // writes the title into the read-only txtConta.
                _lookupConta = new DXSearchLookUpEditController<ContaContabil>().Control(ctlConta).ValueProperty(x => x.ContaContabilId)
                    .TextProperty(x => x.Titulo).TextControl(txtConta).DisplayProperty(x => x.CodigoContaFormatado).UpdateDataSource(_contas);
                FinalizarOperacao();
                this.ChangeFocus(ctlConta);
            }
            catch (Exception ex)
            {
                // FinalizarOperacao runs on both paths so the button comes back and closing is
                // allowed again even after an error.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async Task ConsultarAsync()
        {
            // Null before the accounts load, when nothing is selected, or always when _exigeConta
            // is false.
            var conta = _lookupConta?.GetSelectedItem();
            if (_exigeConta && conta == null)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe a conta.");
                this.ChangeFocus(ctlConta);
                return;
            }

            IniciarOperacao();
            try
            {
                // Consultar runs on a pool thread and so must not touch controls; the await
                // resumes on the UI thread, where the grid and label are updated.
                var resultado = await Task.Run(() => Consultar(conta));
                grdDados.DataSource = resultado.Linhas;
                grdDados.RefreshDataSource();
                lblTotais.Text = resultado.Totais;
                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void IniciarOperacao()
        {
            // Disabling the button keeps a second query from starting on top of one in progress.
            btnConsultar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        private void FinalizarOperacao()
        {
            btnConsultar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }
    }
}
