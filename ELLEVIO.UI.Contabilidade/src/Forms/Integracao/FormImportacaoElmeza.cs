/*
 * Lets the user load an entries spreadsheet into a read-only grid and post its pending entries,
 * with the work run off the UI thread. AbrirAsync and ImportarAsync both go through ExecutarAsync,
 * which disables every button and shows the marquee while running, and both end with
 * MostrarLancamentos. The shared _configuracao is edited through Configurar and read by the
 * validation and import commands, while _lancamentos holds the last list read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms.Integracao
{
    /// <summary>
    /// Imports the entries sheet of the ELMEZA system: Abrir reads the sheet and marks the entries
    /// already imported, Importar posts the pending ones as double entries with the property and
    /// bank accounts of the configuration, asked for first when not yet valid.
    /// </summary>
    public class FormImportacaoElmeza : XtraForm
    {
        private readonly IRibbonStateManager _stateManager;
        /// <summary>
        /// One instance for the form's life, so settings made in Configurar carry over to later
        /// imports.
        /// </summary>
        private readonly ConfiguracaoImportacaoElmeza _configuracao = new ConfiguracaoImportacaoElmeza();
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly PanelControl pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        private readonly List<SimpleButton> _botoes = new List<SimpleButton>();
        /// <summary>
        /// Starts empty, so running Importar before any spreadsheet is loaded asks about 0 pending
        /// entries.
        /// </summary>
        private IList<LancamentoElmeza> _lancamentos = new List<LancamentoElmeza>();

        public FormImportacaoElmeza(IRibbonStateManager stateManager)
        {
            _stateManager = stateManager;
            Text = "Importação de lançamentos - Sistema ELMEZA";
            ClientSize = new Size(1000, 560);
            Botao("&Configurar", (s, e) => Configurar());
            Botao("&Abrir planilha", async (s, e) => await AbrirAsync());
            Botao("&Importar", async (s, e) => await ImportarAsync());
            Botao("&Fechar", (s, e) => Close());
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            // Each tuple holds field, caption, width and format; only the two value columns get
            // the numeric n2 format.
            foreach (var (campo, titulo, largura, formato) in new (string, string, int, string)[] {
                ("Situacao", "Situação", 90, null), ("Data", "Data", 80, null), ("PessoaCpfCnpj", "CPF/CNPJ", 120, null), ("PessoaRazaoSocial", "Pessoa", 220, null),
                ("NumeroTitulo", "Título", 80, null), ("Parcela", "Parcela", 55, null), ("Historico", "Histórico", 260, null), ("DescricaoOrigem", "Origem", 180, null),
                ("ValorReceita", "Receita", 100, "n2"), ("ValorDespesa", "Despesa", 100, "n2") })
            {
                var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
                if (formato != null)
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coluna.DisplayFormat.FormatString = formato;
                }
                gridView1.Columns.Add(coluna);
            }
            // WinForms docks the highest index first, so the marquee takes the very top, the
            // buttons go below it and the grid fills the rest.
            Controls.AddRange(new Control[] { grdDados, pnlBotoes, marqueeProgressBarControl1 });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle();
            // Closing is cancelled while the marquee is visible, which is while ExecutarAsync is
            // running.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        private void Botao(string texto, EventHandler acao)
        {
            // Buttons are laid out left to right in creation order, 106 pixels apart: the fourth,
            // Fechar, sits at x = 8 + 3 × 106 = 326.
            var botao = new SimpleButton { Text = texto, Size = new Size(100, 26), Location = new Point(8 + _botoes.Count * 106, 7) };
            botao.Click += acao;
            _botoes.Add(botao);
            pnlBotoes.Controls.Add(botao);
        }

        private bool Configurar()
        {
            // The dialog gets the shared _configuracao; the return value reflects its validity
            // afterwards, however the dialog was closed.
            using (var form = new FormConfiguracaoImportacaoElmeza(_configuracao))
            {
                form.ShowDialog(this);
            }
            return _configuracao.ConfiguracaoValida;
        }

        private async Task AbrirAsync()
        {
            string arquivo;
            using (var dialogo = new OpenFileDialog { Filter = "Planilhas do Excel|*.xls;*.xlsx", Title = "Planilha de lançamentos do sistema ELMEZA" })
            {
                // Cancelling leaves the grid and the current list untouched.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                arquivo = dialogo.FileName;
            }

            await ExecutarAsync(() =>
            {
                var origens = new ControladorRelacaoOrigemElmeza().Consultar().ToList();
                var pessoas = new ControladorPessoa().Consultar().ToList();
                var lancamentos = new LeitorPlanilhaElmeza().LerPlanilha(arquivo, origens, pessoas);
                // _lancamentos is replaced only after both reading and validation succeed, so a
                // failure keeps the previous list on screen.
                new ComandoImportarLancamentosElmeza(_configuracao).ValidarLancamentos(lancamentos);
                _lancamentos = lancamentos;
            });
            MostrarLancamentos();
        }

        private async Task ImportarAsync()
        {
            // With an invalid configuration the dialog opens first, and the import stops if the
            // configuration is still invalid afterwards.
            if (!_configuracao.ConfiguracaoValida && !Configurar()) return;
            if (CustomMessageBox.Instance.ShowQuestionMessage($"Confirma a importação dos {_lancamentos.Count(x => x.Situacao == SituacaoIntegracao.Pendente)} lançamentos pendentes?", "Importar lançamentos") != DialogResult.Yes) return;

            (int importados, int jaExistentes, int pessoasCriadas) resultado = default;
            // The ribbon goes to Progress for the run and back to Normal afterwards; ExecutarAsync
            // doesn't rethrow, so the reset also happens after an error.
            _stateManager.ChangeState(RibbonState.Progress, "Importando lançamentos do sistema ELMEZA...");
            var concluido = await ExecutarAsync(() =>
            {
                var contasXPlano = new ControladorRelacaoContaBancariaXPlanoConta().Consultar().ToList();
                // resultado is assigned on the worker thread and read only after the await.
                resultado = new ComandoImportarLancamentosElmeza(_configuracao).Executar(_lancamentos, contasXPlano, _stateManager);
            });
            _stateManager.ChangeState(RibbonState.Normal);
            MostrarLancamentos();
            // The totals are shown only when the run finished without an exception.
            if (concluido)
                CustomMessageBox.Instance.ShowInformationMessage($"Importação concluída.\n\n{resultado.importados} lançamentos importados.\n{resultado.jaExistentes} não importados.\n{resultado.pessoasCriadas} pessoas cadastradas.");
        }

        /// <summary>
        /// Runs acao on a thread pool thread and returns true, or hands the exception to
        /// TratadorDeErro and returns false. The finally block re-enables the buttons and hides the
        /// marquee in both cases; while a run is in progress every button stays disabled, so no
        /// second action can start.
        /// </summary>
        private async Task<bool> ExecutarAsync(Action acao)
        {
            _botoes.ForEach(b => b.Enabled = false);
            _progressInfoAdapter.Visible = true;
            try
            {
                await Task.Run(acao);
                return true;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                return false;
            }
            finally
            {
                _botoes.ForEach(b => b.Enabled = true);
                _progressInfoAdapter.Visible = false;
            }
        }

        private void MostrarLancamentos()
        {
            // RefreshDataSource redraws the rows even when the same list instance is assigned
            // again, as happens after Importar.
            grdDados.DataSource = _lancamentos;
            grdDados.RefreshDataSource();
        }
    }
}
