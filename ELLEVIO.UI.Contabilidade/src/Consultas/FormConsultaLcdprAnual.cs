/*
 * Loads the year's monthly LCDPR summary into a read-only grid when dependencies load, and the
 * confirm button, relabelled Imprimir, opens a report over that same list. The cancel button is
 * relabelled Fechar. _resumo is shared between the grid and the report, so printing runs no query
 * of its own.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Contabilidade.Reports;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>Inflows, outflows and running balance of the LCDPR in each month of a year; Imprimir prints them.</summary>
    public class FormConsultaLcdprAnual : FormDialogo
    {
        private readonly int _exercicio;
        private readonly IReportViewer _viewer;
        private readonly IPreferencias _preferencias;
        private readonly GridControl grdDados = new GridControl { Location = new System.Drawing.Point(12, 16), Size = new System.Drawing.Size(696, 330) };
        private readonly GridView gridView1 = new GridView();
        private IList<DemonstrativoAnualDto> _resumo;

        public FormConsultaLcdprAnual(int exercicio, IReportViewer viewer, IPreferencias preferencias) : base($"Resumo anual do LCDPR - {exercicio}", "&Imprimir", 720, 400)
        {
            _exercicio = exercicio;
            _viewer = viewer;
            _preferencias = preferencias;
            btnCancelar.Text = "&Fechar";
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            // Each tuple gives field, caption and display format: the month name has no format and
            // the four amounts use n2. At 130 pixels each, the five columns take 650 of the grid's
            // 696.
            foreach (var (campo, titulo, formato) in new[] { ("NomeDoMes", "Mês", null), ("Entradas", "Entradas", "n2"), ("Saidas", "Saídas", "n2"), ("Saldo", "Saldo", "n2"), ("SaldoAcumulado", "Saldo acumulado", "n2") })
            {
                var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = 130, Visible = true };
                if (formato != null)
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coluna.DisplayFormat.FormatString = formato;
                }
                gridView1.Columns.Add(coluna);
            }
            Controls.Add(grdDados);
            grdDados.ConfigureGridControlStyle();
        }

        protected override Control PrimeiroCampo => grdDados;

        public override async Task CarregarDependenciasAsync()
        {
            // The summary is read off the UI thread; the grid is bound after the await, back on
            // it.
            _resumo = await Task.Run(() => new ControladorDemonstrativo().ConsultarResumoAnual(_exercicio));
            grdDados.DataSource = _resumo;
            grdDados.RefreshDataSource();
        }

        /// <summary>
        /// Nothing needs checking before printing.
        /// </summary>
        protected override bool Validar() => true;

        protected override Task<bool> ConfirmarAsync()
        {
            // The report takes the logo and company name from the preferences and is shown under
            // the dialog's own title.
            _viewer.Show(new ReportLcdprAnual(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, _exercicio) { DataSource = _resumo }, Text);
            return Task.FromResult(false);
        }
    }
}
