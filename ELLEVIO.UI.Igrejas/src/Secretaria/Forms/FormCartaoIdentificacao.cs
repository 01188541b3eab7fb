/*
 * Collects members into an in-memory list shown in a grid and prints it either as identification
 * cards or as a listing. Adding goes through a member picker and turns each choice into a
 * CredencialDto tied to the church with code 1. Removing takes out the focused row, and after each
 * change the grid is given a fresh copy of _credenciais. Printing takes a snapshot of the list,
 * decodes the front and back pictures and builds the report on a worker thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using ELLEVIO.UI.Igrejas.Servicos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>
    /// Identification cards: the members chosen are gathered in the grid, then printed as cards
    /// (front and back pictures from the preferences) or as a listing, in the layout of the active
    /// profile.
    /// </summary>
    public class FormCartaoIdentificacao : XtraForm
    {
        private readonly IReportViewer _reportViewer;
        private readonly IPreferencias _preferencias;
        /// <summary>
        /// The source list for the grid; the grid only ever receives copies of it.
        /// </summary>
        private readonly List<CredencialDto> _credenciais = new List<CredencialDto>();
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        private readonly PanelControl pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
        private ClsIgreja _igrejaSede;

        public FormCartaoIdentificacao(IReportViewer reportViewer, IPreferencias preferencias)
        {
            _reportViewer = reportViewer;
            _preferencias = preferencias;
            Text = "Cartões de identificação";
            ClientSize = new Size(860, 480);
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            // Columns are declared by hand because auto-population is off; each field name has to
            // match a CredencialDto property for its values to show.
            foreach (var (campo, titulo, largura) in new[] { ("codigo", "Código", 60), ("nome", "Nome", 280), ("cargo", "Cargo", 160), ("igreja", "Igreja", 240), ("cpf", "CPF", 110) })
                gridView1.Columns.Add(new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true });
            Botao("&Adicionar membros...", (s, e) => Adicionar());
            Botao("&Remover", (s, e) => Remover());
            Botao("&Imprimir cartões", async (s, e) => await Imprimir(true));
            Botao("&Listagem", async (s, e) => await Imprimir(false));
            Botao("&Fechar", (s, e) => Close());
            Controls.AddRange(new Control[] { grdDados, pnlBotoes });
            grdDados.ConfigureGridControlStyle();
        }

        private void Botao(string texto, EventHandler acao)
        {
            // Buttons line up left to right by the number already placed: the third one (count 2)
            // lands at x = 8 + 2 × 146 = 300.
            var botao = new SimpleButton { Text = texto, Size = new Size(140, 26), Location = new Point(8 + pnlBotoes.Controls.Count * 146, 7) };
            botao.Click += acao;
            pnlBotoes.Controls.Add(botao);
        }

        private void Adicionar()
        {
            try
            {
                // The card shows the main church (code 1), as the member records do.
                if (_igrejaSede == null) _igrejaSede = new ControladorIgreja().ConsultarPorId(1);
                // Only active members the user is permitted to see are offered; each one chosen is
                // appended and the grid is rebound.
                new SelecionadorMembroDialog(_preferencias).Mostrar(TipoSituacao.Ativos, FiltroPermissao.Permitidos, membro =>
                {
                    _credenciais.Add(membro.ConverterParaCredencial(_igrejaSede));
                    // Binding a new copy of the list makes the grid show the added row.
                    grdDados.DataSource = new List<CredencialDto>(_credenciais);
                    grdDados.RefreshDataSource();
                    return true;
                });
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void Remover()
        {
            // Nothing happens when no row is focused.
            if (!(gridView1.GetFocusedRow() is CredencialDto credencial)) return;
            // The grid's list is a copy of _credenciais holding the same items, so the focused row
            // is found in the source list and removed.
            _credenciais.Remove(credencial);
            grdDados.DataSource = new List<CredencialDto>(_credenciais);
            grdDados.RefreshDataSource();
        }

        private async Task Imprimir(bool cartoes)
        {
            if (_credenciais.Count == 0)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Adicione os membros.");
                return;
            }
            try
            {
                // A copy is handed to the worker, so the list it reads stays fixed for this print.
                var dados = new List<CredencialDto>(_credenciais);
                // Pictures come from stored bytes; a missing picture yields null.
                Image frente = Imagem(_preferencias.ParametroIgrejaPvcFrente), verso = Imagem(_preferencias.ParametroIgrejaPvcVerso);
                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();
                // The card layouts build their pages themselves (front and back interleaved).
                XtraReport report = await Task.Run(() => cartoes ? gerenciador.MontarCredencial(dados, frente, verso) : gerenciador.MontarListagemDeCredenciais(dados));
                _reportViewer.Show(report, cartoes ? "Cartões de identificação" : "Listagem de credenciais", !cartoes);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private static Image Imagem(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (var ms = new MemoryStream(bytes))
            {
                // Image.FromStream needs its stream to stay open for the image's lifetime, so a
                // Bitmap copy is returned and the stream can be disposed.
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
