/*
 * Base for list screens. The subclass supplies a title and a query, declares grid columns with
 * Coluna and buttons with Botao, and its handlers use Exigir to get the focused row and
 * ExecutarAsync to run business work. While they work, ExecutarAsync and AtualizarAsync disable
 * every button, show the progress bar and run off the UI thread, and they send exceptions to the
 * shared error handler. The query runs on Load and again after every successful action.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Screen of the financial module around one grid: a row of buttons on top, the rows the
    /// query returns, and the focused row for the actions.
    /// </summary>
    public class FormGrade<T> : XtraForm, ITelaGrid where T : class
    {
        private readonly Func<IEnumerable<T>> _consulta;
        private readonly List<SimpleButton> _botoes = new List<SimpleButton>();
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        protected readonly PanelControl pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
        protected readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gridView1 = new GridView();

        public FormGrade(string titulo, Func<IEnumerable<T>> consulta)
        {
            _consulta = consulta;
            Text = titulo;
            ClientSize = new Size(960, 560);
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            // Only columns added through Coluna appear, and the grid cannot be edited.
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            // WinForms docks the last control of the collection first, so the progress bar sits at
            // the very top, the button panel under it, and the grid fills the rest.
            Controls.AddRange(new Control[] { grdDados, pnlBotoes, marqueeProgressBarControl1 });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle();
            Load += async (s, e) => await AtualizarAsync();
        }

        /// <summary>
        /// Null when no row is focused or when the focused row is not a T.
        /// </summary>
        public T Selecionado => gridView1.GetFocusedRow() as T;

        public List<T> Dados { get; private set; } = new List<T>();

        public GridColumn Coluna(string campo, string titulo, int largura, string formato = null)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
            if (formato != null)
            {
                // A slash marks a date format such as dd/MM/yyyy; anything else, such as n2 or
                // 00000, is treated as numeric.
                coluna.DisplayFormat.FormatType = formato.Contains("/") ? DevExpress.Utils.FormatType.DateTime : DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
            return coluna;
        }

        public SimpleButton Botao(string texto, EventHandler acao, int largura = 90)
        {
            // Buttons line up left to right: the first at x = 8 and each next one 6 px after the
            // previous right edge, e.g. a 90-wide first button ends at 98 and the second starts at
            // 104.
            var botao = new SimpleButton { Text = texto, Size = new Size(largura, 26), Location = new Point(_botoes.Count == 0 ? 8 : _botoes.Last().Right + 6, 7) };
            botao.Click += acao;
            _botoes.Add(botao);
            pnlBotoes.Controls.Add(botao);
            return botao;
        }

        /// <summary>Runs the action on a worker thread with the buttons off, then reloads the grid.</summary>
        protected async Task ExecutarAsync(Action acao, string sucesso = null)
        {
            IniciarOperacao();
            try
            {
                // The grid is reloaded only when the action succeeded, and the success message
                // shows before the reload.
                await Task.Run(acao);
                FinalizarOperacao();
                if (sucesso != null) CustomMessageBox.Instance.ShowInformationMessage(sucesso);
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                // Buttons are turned back on before the error is handled, so a failure never
                // leaves the screen locked.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>The focused row, or a warning when there is none.</summary>
        protected T Exigir()
        {
            var item = Selecionado;
            if (item == null) CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
            return item;
        }

        protected void IniciarOperacao()
        {
            _botoes.ForEach(b => b.Enabled = false);
            _progressInfoAdapter.Visible = true;
        }

        protected void FinalizarOperacao()
        {
            _botoes.ForEach(b => b.Enabled = true);
            _progressInfoAdapter.Visible = false;
        }

        public virtual async Task AtualizarAsync()
        {
            IniciarOperacao();
            try
            {
                // Calling ToList inside Task.Run makes the query execute on the worker thread; the
                // binding after the await runs back on the UI thread.
                Dados = await Task.Run(() => _consulta().ToList());
                grdDados.DataSource = Dados;
                grdDados.RefreshDataSource();
                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
