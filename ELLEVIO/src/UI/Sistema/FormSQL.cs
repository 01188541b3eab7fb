/*
 * Runs SQL typed by the user against the connection string from SecurityConfiguration and shows
 * any result set in a grid. The button and F5 both call ExecutarAsync. ExecutarAsync runs the
 * command on a pool thread, then binds the loaded table on the UI thread and writes a row count to
 * the status label. Errors are shown through CustomMessageBox.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Shared.Services;
using MySql.Data.MySqlClient;

namespace ELLEVIO.UI.Sistema
{
    /// <summary>
    /// Editor SQL: executa o comando digitado (ou o trecho selecionado) no banco configurado e
    /// mostra o resultado. @filialId e @usuario podem ser usados como parâmetros no comando.
    /// </summary>
    public class FormSQL : XtraForm
    {
        private readonly int _filialId;
        private readonly string _usuario;
        private readonly TextBox txtComando = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new System.Drawing.Font("Courier New", 10), AcceptsTab = true };
        private readonly DataGridView grdResultado = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly SimpleButton btnExecutar = new SimpleButton { Text = "Executar (F5)", Dock = DockStyle.Top };
        private readonly Label lblSituacao = new Label { Dock = DockStyle.Bottom, Height = 20 };

        public FormSQL(int filialId, string usuario, string banco)
        {
            _filialId = filialId;
            _usuario = usuario;
            Text = $"Editor SQL - {banco}";
            Size = new System.Drawing.Size(900, 600);
            // Lets the form's KeyDown handler see F5 even while the text box has focus.
            KeyPreview = true;
            var divisor = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            divisor.Panel1.Controls.Add(txtComando);
            divisor.Panel1.Controls.Add(btnExecutar);
            divisor.Panel2.Controls.Add(grdResultado);
            Controls.Add(divisor);
            Controls.Add(lblSituacao);
            Load += (s, e) => divisor.SplitterDistance = 180;
            btnExecutar.Click += async (s, e) => await ExecutarAsync();
            KeyDown += async (s, e) => { if (e.KeyCode == Keys.F5) await ExecutarAsync(); };
        }

        private async Task ExecutarAsync()
        {
            // When text is selected, only the selection runs instead of the whole text.
            var sql = txtComando.SelectionLength > 0 ? txtComando.SelectedText : txtComando.Text;
            if (string.IsNullOrWhiteSpace(sql)) return;
            // Disabled while the command runs to block repeat clicks; the finally block always
            // re-enables it, even after an error.
            btnExecutar.Enabled = false;
            lblSituacao.Text = "Executando...";
            try
            {
                var tabela = new DataTable();
                var afetados = await Task.Run(() =>
                {
                    using (var conexao = new MySqlConnection(SecurityConfiguration.ConnectionString))
                    using (var comando = new MySqlCommand(sql, conexao))
                    {
                        // Both parameters are bound on every run, whether or not the text uses
                        // them.
                        comando.Parameters.AddWithValue("@filialId", _filialId);
                        comando.Parameters.AddWithValue("@usuario", _usuario);
                        conexao.Open();
                        using (var leitor = comando.ExecuteReader())
                        {
                            // Load consumes the reader; a statement that returns no result set
                            // leaves the table with no columns.
                            tabela.Load(leitor);
                            // Read after Load, once the reader has gone through all of its
                            // results.
                            return leitor.RecordsAffected;
                        }
                    }
                });
                grdResultado.DataSource = tabela;
                // Columns distinguish a query from a statement: with columns the returned row
                // count is shown, otherwise the affected count is shown, with a negative value
                // shown as 0.
                lblSituacao.Text = tabela.Columns.Count > 0 ? $"{tabela.Rows.Count} linha(s) retornada(s)." : $"{Math.Max(afetados, 0)} linha(s) afetada(s).";
            }
            catch (Exception ex)
            {
                lblSituacao.Text = "Erro.";
                CustomMessageBox.Instance.ShowErrorMessage(ex.Message);
            }
            finally
            {
                btnExecutar.Enabled = true;
            }
        }
    }
}
