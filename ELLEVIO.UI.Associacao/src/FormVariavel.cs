/*
 * Shows the fixed catalogue of template variables in a read-only grid, filled once in the
 * constructor from ComandoConsultaVariaveis on the UI thread. Only the four declared columns
 * appear, at fixed widths, because automatic column creation and auto width are both turned off.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business.Associacao.Comandos;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// The variables that document templates can use (a fixed catalogue; read only).
    /// </summary>
    public class FormVariavel : XtraForm
    {
        public FormVariavel()
        {
            Text = "Variáveis";
            ClientSize = new Size(760, 480);
            var grdDados = new GridControl { Dock = DockStyle.Fill };
            var gridView1 = new GridView();
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            // Each tuple holds a field name, a caption and a width; the field name has to match a
            // property of the returned rows for the column to show values.
            foreach (var (campo, titulo, largura) in new[] { ("Nome", "Variável", 200), ("Entidade", "Entidade", 100), ("Propriedade", "Propriedade", 150), ("Descrição", "Descrição", 260) })
            {
                gridView1.Columns.Add(new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true });
            }
            Controls.Add(grdDados);
            grdDados.ConfigureGridControlStyle();
            grdDados.DataSource = new ComandoConsultaVariaveis().Executar().ToList();
        }
    }
}
