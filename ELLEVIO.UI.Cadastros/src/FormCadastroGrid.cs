/*
 * Base list screen for a registration: a grid under a docked row of buttons and a thin progress
 * bar, filled by the subclass's Consultar on a worker thread. Subclasses declare columns with
 * Coluna and supply CriarEditor, ObterId and Excluir. The ids from ObterId serve both to open the
 * editor and to keep the focused row across reloads. Every long operation runs between
 * IniciarOperacao and FinalizarOperacao, which disable all buttons and show the marquee.
 * AtualizarAsync runs on Load, from Atualizar and after a delete.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// List screen of a registration: the grid shows what Consultar returns. Incluir, Alterar and
    /// Consultar open the editor given by CriarEditor, which refreshes this grid through ITelaGrid
    /// after each save; Excluir asks first and then reloads the grid.
    /// </summary>
    public abstract class FormCadastroGrid<T> : XtraForm, ITelaGrid where T : class
    {
        /// <summary>
        /// Toggled by IniciarOperacao and FinalizarOperacao to show or hide the marquee.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly PanelControl pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
        protected readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gridView1 = new GridView();
        /// <summary>
        /// Every button made by Botao, kept so an operation can disable and re-enable them all. The
        /// count also sets the next button's x position.
        /// </summary>
        private readonly List<SimpleButton> _botoes = new List<SimpleButton>();

        /// <summary>Columns as "Campo|Título|formato"; without edicao only Atualizar and Fechar.</summary>
        protected FormCadastroGrid(string titulo, bool edicao, params string[] colunas) : this(titulo, edicao, edicao)
        {
            // This constructor passes edicao as permiteExcluir too, so a read-only screen gets no
            // Excluir. Each column is 120 px wide and gets a format only when a third part exists,
            // e.g. "Valor|Valor|{0:n2}".
            foreach (var coluna in colunas.Select(x => x.Split('|'))) Coluna(coluna[0], coluna[1], 120, coluna.Length > 2 ? coluna[2] : null);
        }

        protected FormCadastroGrid(string titulo, bool permiteExcluir = true, bool edicao = true)
        {
            Text = titulo;
            ClientSize = new Size(960, 560);
            if (edicao)
            {
                // Buttons are laid out in creation order, so with everything enabled the bar reads
                // Incluir, Alterar, Consultar, Excluir, Atualizar, Fechar.
                Botao("&Incluir", (s, e) => AbrirEditor(ModoTela.Incluir));
                Botao("&Alterar", (s, e) => AbrirEditor(ModoTela.Alterar));
                Botao("C&onsultar", (s, e) => AbrirEditor(ModoTela.Consulta));
                // Double-click and Enter both open the focused row in Alterar mode.
                gridView1.DoubleClick += (s, e) => AbrirEditor(ModoTela.Alterar);
                gridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AbrirEditor(ModoTela.Alterar); };
            }
            if (permiteExcluir) Botao("&Excluir", btnExcluir_Click);
            Botao("A&tualizar", async (s, e) => await AtualizarAsync());
            Botao("&Fechar", (s, e) => Close());

            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            // Docking is laid out from the last added control, so the marquee takes the very top,
            // the button panel sits under it and the grid fills the rest.
            Controls.AddRange(new Control[] { grdDados, pnlBotoes, marqueeProgressBarControl1 });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle();
            // The first load runs on Load rather than in the constructor, so the subclass
            // constructor has already added its columns.
            Load += async (s, e) => await AtualizarAsync();
        }

        /// <summary>Rows shown; runs on a worker thread.</summary>
        protected abstract IEnumerable<T> Consultar();

        /// <summary>The editor of one record; a null id opens it empty.</summary>
        protected virtual Form CriarEditor(object id, ModoTela modo) => null;

        protected virtual object ObterId(T item) => null;

        protected T LinhaSelecionada => gridView1.GetFocusedRow() as T;

        /// <summary>Runs on a worker thread.</summary>
        protected virtual void Excluir(T item)
        {
            throw new NotSupportedException();
        }

        protected GridColumn Coluna(string campo, string titulo, int largura, string formato = null)
        {
            // Dots are dropped from the name, so a nested field such as Cliente.Nome becomes
            // colClienteNome.
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo.Replace(".", ""), Width = largura, Visible = true };
            if (formato != null)
            {
                // Any format makes the column numeric, so "{0:000}" shows 7 as 007.
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
            return coluna;
        }

        protected SimpleButton Botao(string texto, EventHandler acao)
        {
            // Buttons are 90 px wide on a 96 px step, so the fourth starts at x 8 + 3 × 96 = 296.
            var botao = new SimpleButton { Text = texto, Size = new Size(90, 26), Location = new Point(8 + _botoes.Count * 96, 7) };
            botao.Click += acao;
            _botoes.Add(botao);
            pnlBotoes.Controls.Add(botao);
            return botao;
        }

        private void AbrirEditor(ModoTela modo)
        {
            // Incluir keeps id null so the editor opens blank; the other modes need a focused row
            // of type T.
            object id = null;
            if (modo != ModoTela.Incluir)
            {
                var item = gridView1.GetFocusedRow() as T;
                if (item == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                    return;
                }
                id = ObterId(item);
            }

            // The editor is modal, and using disposes it once it closes. The grid refresh after a
            // save is left to the editor.
            using (var form = CriarEditor(id, modo))
            {
                form.ShowDialog(this);
            }
        }

        private async void btnExcluir_Click(object sender, EventArgs e)
        {
            var item = gridView1.GetFocusedRow() as T;
            if (item == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                return;
            }

            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do registro selecionado?", "Excluir") != DialogResult.Yes) return;

            try
            {
                IniciarOperacao();
                // The delete runs off the UI thread. On success AtualizarAsync ends the operation
                // itself, which is why FinalizarOperacao appears only in the catch.
                await Task.Run(() => Excluir(item));
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void IniciarOperacao()
        {
            _botoes.ForEach(b => b.Enabled = false);
            _progressInfoAdapter.Visible = true;
        }

        private void FinalizarOperacao()
        {
            _botoes.ForEach(b => b.Enabled = true);
            _progressInfoAdapter.Visible = false;
        }

        #region Interface ITelaGrid

        public async Task AtualizarAsync()
        {
            IniciarOperacao();
            try
            {
                // The focused row is kept by id, so the record just edited stays selected.
                var focado = gridView1.GetFocusedRow() as T;
                var id = focado == null ? null : ObterId(focado);
                // The result is copied into a List on the worker thread, so a lazy query is fully
                // run there and FindIndex can be used below.
                var dados = await Task.Run(() => new List<T>(Consultar()));

                grdDados.DataSource = dados;
                grdDados.RefreshDataSource();
                // If ObterId is not overridden, every id is null and the first row matches. A
                // record that is no longer returned gives -1, and the focus is left where the grid
                // puts it.
                var indice = dados.FindIndex(x => Equals(ObterId(x), id));
                // GetRowHandle turns the list index into the grid's row handle, which is what
                // FocusedRowHandle expects.
                if (indice >= 0) gridView1.FocusedRowHandle = gridView1.GetRowHandle(indice);
                FinalizarOperacao();
                this.ChangeFocus(grdDados);
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #endregion
    }
}
