using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// List window of the stock module: a grid of the records with buttons to include, change,
    /// view and delete them through the record's edit dialog. Columns are given as
    /// "Campo|Título|formato".
    /// </summary>
    public abstract class FormListaEstoque<T> : XtraForm, ITelaGrid where T : class
    {
        #region Campos

        protected readonly GridControl gridControl1;
        protected readonly GridView gridView1;
        private readonly FlowLayoutPanel panelBotoes;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly SimpleButton btnFechar;

        #endregion

        protected FormListaEstoque(string titulo, bool edicao, params string[] colunas)
        {
            SuspendLayout();
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            foreach (var coluna in colunas)
            {
                var partes = coluna.Split('|');
                var c = gridView1.Columns.AddVisible(partes[0], partes[1]);
                if (partes.Length > 2)
                {
                    c.DisplayFormat.FormatType = partes[2].Contains("/") ? FormatType.DateTime : FormatType.Numeric;
                    c.DisplayFormat.FormatString = partes[2];
                }
            }

            var marquee = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8, Visible = false };
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marquee);
            panelBotoes = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 38, Padding = new Padding(4) };
            if (edicao)
            {
                Botao("&Incluir", (s, e) => Abrir(ModoTela.Incluir));
                Botao("&Alterar", (s, e) => Abrir(ModoTela.Alterar));
                Botao("C&onsultar", (s, e) => Abrir(ModoTela.Consultar));
                Botao("&Excluir", async (s, e) => await ExcluirAsync());
                gridView1.DoubleClick += (s, e) => Abrir(ModoTela.Alterar);
            }
            Botao("A&tualizar", async (s, e) => await AtualizarAsync());
            btnFechar = Botao("&Fechar", (s, e) => Close());

            Controls.Add(gridControl1);
            Controls.Add(marquee);
            Controls.Add(panelBotoes);
            Text = titulo;
            ClientSize = new Size(820, 480);
            Load += async (s, e) => await AtualizarAsync();
            ResumeLayout(false);
            gridControl1.ConfigureGridControlStyle();
        }

        #region Passos

        /// <summary>Runs on a worker thread.</summary>
        protected abstract IEnumerable<T> Consultar();

        protected virtual Form CriarTelaEdicao(object id, ModoTela modo) => null;

        protected virtual object Id(T linha) => null;

        /// <summary>Runs on a worker thread.</summary>
        protected virtual void Excluir(T linha) { }

        #endregion

        protected SimpleButton Botao(string texto, EventHandler click)
        {
            var botao = new SimpleButton { Text = texto, Size = new Size(90, 26) };
            botao.Click += click;
            panelBotoes.Controls.Add(botao);
            // The close button stays the last one.
            if (btnFechar != null) panelBotoes.Controls.SetChildIndex(btnFechar, panelBotoes.Controls.Count - 1);
            return botao;
        }

        protected T LinhaSelecionada => gridView1.GetFocusedRow() as T;

        public async Task AtualizarAsync()
        {
            _progressInfoAdapter.Visible = true;
            try
            {
                var lista = await Task.Run(() => Consultar().ToList());
                gridControl1.DataSource = lista;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            finally
            {
                _progressInfoAdapter.Visible = false;
            }
        }

        private void Abrir(ModoTela modo)
        {
            var linha = LinhaSelecionada;
            if (modo != ModoTela.Incluir && linha == null)
            {
                return;
            }

            using (var form = CriarTelaEdicao(modo == ModoTela.Incluir ? null : Id(linha), modo))
            {
                form.ShowDialog(this);
            }
        }

        private async Task ExcluirAsync()
        {
            var linha = LinhaSelecionada;
            if (linha == null || CustomMessageBox.Instance.ShowQuestionMessage("Deseja excluir o registro selecionado?", "Excluir") != DialogResult.Yes)
            {
                return;
            }

            _progressInfoAdapter.Visible = true;
            try
            {
                await Task.Run(() => Excluir(linha));
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            finally
            {
                _progressInfoAdapter.Visible = false;
            }

            await AtualizarAsync();
        }
    }
}
