/*
 * Shows, read-only, a grid of members with one tithe column for each month of the chosen year. The
 * columns are declared by hand with auto-population turned off, so each field name must match a
 * property path of the rows, such as Membro.Nome. The rows are fetched off the UI thread when the
 * form loads, and any failure goes to TratadorDeErro instead of escaping the async void handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas.Fachada;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Forms
{
    /// <summary>Tithes of each active member in each month of the year; for reading only.</summary>
    public class FormQuadroDizimistas : XtraForm
    {
        private readonly int _ano;
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();

        public FormQuadroDizimistas(int ano)
        {
            _ano = ano;
            Text = "Quadro de dizimistas - " + ano;
            ClientSize = new Size(1100, 560);
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            Coluna("Membro.MembroId", "Código", 60, "{0:00000}");
            Coluna("Membro.Nome", "Nome", 260, null);
            // The month field names are written without accents (Marco) and must match the row
            // properties; captions take the first three letters, e.g. Janeiro shows as Jan.
            foreach (var mes in new[] { "Janeiro", "Fevereiro", "Marco", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" })
                Coluna(mes, mes.Substring(0, 3), 62, "{0:n2}");
            Controls.Add(grdDados);
            grdDados.ConfigureGridControlStyle();
            Load += Form_Load;
        }

        private void Coluna(string campo, string titulo, int largura, string formato)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
            // A null format leaves the column as plain text, as for the name.
            if (formato != null)
            {
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            try
            {
                // The query runs on a pool thread; the await resumes on the UI thread, so the
                // grid's data source is set there.
                grdDados.DataSource = await Task.Run(() =>
                {
                    using (var trabalho = new UnidadeDeTrabalho())
                    {
                        return new FachadaCaixa(trabalho).RecuperarQuadroDeDizimistasDoAno(_ano, true, true, false);
                    }
                });
                grdDados.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // The catch is needed here because an exception leaving an async void handler is
                // returned to no caller.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
