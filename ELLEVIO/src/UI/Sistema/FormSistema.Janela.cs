/*
 * Main ribbon window that other code drives for menu enabling, backstage and status-bar progress.
 * The constructor registers the form as state manager in two singletons, plugs the status-bar
 * progress adapters into the progress services, shows module pages according to preferences and
 * fills the status and licence labels. The Load handler compares application and database versions
 * and may set RequerAtualizacao, calling ConfigurarMenus again so the flag applies. It then shows
 * policy, licence and overdue-title notices and starts a timer that checks for application
 * updates. ChangeState switches between disabled, normal and the two progress modes, and
 * ConfigurarBotoes decides each button's Enabled from its Tag permission, licence and update
 * state.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Windows.Forms;
using ELLEVIO.Business;
using DevExpress.XtraEditors;
using System.Diagnostics;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Shared.DX;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Cadastros.Comandos;
using ELLEVIO.Business.Servicos;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using ELLEVIO.Interfaces;
using ELLEVIO.Business.Geral;
using System.Linq;
using Rectangle = System.Drawing.Rectangle;
using PointF = System.Drawing.PointF;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : DevExpress.XtraBars.Ribbon.RibbonForm, IRibbonStateManager, ISegurancaOperacoes
    {
        /// <summary>
        /// Starts false and is only ever set to true, in FormSistema_Load, when the application or
        /// the database is behind; ConfigurarBotoes then disables every tagged button, even for
        /// administrators.
        /// </summary>
        private bool RequerAtualizacao { get; set; }


        public FormSistema()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;

            // Registering this form in both singletons lets other code call ChangeState,
            // UpdateProgress and UpdateInformationText on it without holding a reference.
            StateManagerSingleton.Instance.StateManager = this;
            Preferencias.Instancia.StateManager = this;

            // Both adapters write to the same lblInformacao label; they must be set here because
            // ChangeState and UpdateProgress dereference Adapter without a null check.
            ProgressInfoService.Instance.Adapter = new DXStatusBarProgressItemAdapter(prgProgresso, lblInformacao);
            InfiniteProgressInfoService.Instance.Adapter = new DXStatusBarMarqueeProgressItemAdapter(prgProgressoInfinito, lblInformacao);

            skinRibbonGalleryBarItem1.HideOldSkins();
            CarregarConfiguracaoDeTema();

            // The utilities page is hidden whatever the preferences say.
            pageUtilitarios.Visible = false;

            ConfigurarModulosDisponiveis();
            ConfigurarInstanciasModulos();

            // Configurar a visibilidade do menu de cópia de segurança com base na preferência
            btnCopiaSeguranca.Visibility = Preferencias.Instancia.ParametroGeralPermitirCopiaSeguranca ? BarItemVisibility.Always : BarItemVisibility.Never;

            pageAssociacao.Visible = Preferencias.Instancia.ParametroGeralModuloAssociacao;
            
            btnFinanceiroRelatoriosMenuResumo.Visibility = Preferencias.Instancia
                .ParametroFinanceiroMenuEspecialRelatoriosDeIgreja ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The window opens on the Arquivo page.
            ribbonControl.SelectedPage = pageArquivo;

            // At this point RequerAtualizacao is still false; FormSistema_Load calls
            // ConfigurarMenus again once a version check sets it.
            ConfigurarMenus(UsuarioLogadoSingleton.User);


            // The branch id is padded to two digits, so branch 3 shows as "03 - " followed by the
            // company name.
            lblFilial.Caption = FilialSingleton.Instancia.FilialLogada.FilialId.ToString("00") + " - " + FilialSingleton.Instancia.FilialLogada.RazaoSocial;

            lblUsuario.Caption = UsuarioLogadoSingleton.User.LoginName.ToLower().CapitalizeOnlyFirstCharacter() + "    ";
            lblUsuario.Visibility = BarItemVisibility.Always;
            // A null friendly name falls back to an empty caption.
            lblServidor.Caption = Business.ConnectionStringServiceSingleton.Instance.FriendlyName ?? "";
            lblVersaoApp.Caption = "Versão: " + Application.ProductVersion + " (" + Preferencias.Instancia.ParametroGeralVersaoBanco + ")   ";

            lblVersao.Text = Application.ProductVersion;
            lblVersaoBanco.Text = Preferencias.Instancia.ParametroGeralVersaoBanco;
            // The same database version string is also handed to the error handler and, below, to
            // the message log service.
            TratadorDeErro.Instancia.VersaoBD = Preferencias.Instancia.ParametroGeralVersaoBanco;

            // Falls back to the logged branch's company name when the client parameter is an empty
            // string.
            lblLicenciadoPara.Text = Preferencias.Instancia.ParametroGeralCliente.Length > 0
                ? Preferencias.Instancia.ParametroGeralCliente
                : FilialSingleton.Instancia.FilialLogada.RazaoSocial;

            // Stays "Não definido" unless licensing is enabled and the stored due date passes
            // IsDateTime.
            lblLicencaInfo.Text = "Não definido";

            if (Preferencias.Instancia.ParametroGeralUsarSistemaLicenciamento &&
                Preferencias.Instancia.ParametroGeralDataVencimentoLicenca.IsDateTime())
            {
                lblTituloValidade.Visible = true;
                // The due date is shown in day/month/year form, e.g. 05/03/2026.
                lblLicencaInfo.Text = Preferencias.Instancia.ParametroGeralDataVencimentoLicenca.ToDateTime().ToString("dd/MM/yyyy");
                lblLicencaInfo.Visible = true;
            }

            ServicoLogDeMensagem.Instancia.VersaoBancoDeDados = Preferencias.Instancia.ParametroGeralVersaoBanco;

            // Set to the opposite of the accent preference: true when that preference is off.
            GridDefaultConfiguration.GridControlSubstituteDefaultFilter = !Preferencias.Instancia.ParametroGeralConsiderarAcentuacaoNasPesquisas;

            ConfigurarTipoDePesquisaNasGrades();

            ConfigurarLogotipoNaFaixaDeOpcoes();

            AutoUpdaterDotNET.AutoUpdater.Icon = Properties.Resources.ellevio_32;

        }

        /// <summary>
        /// Runs on the UI thread; each await resumes here, so badge and tooltip updates below stay
        /// on the UI thread.
        /// </summary>
        private async void FormSistema_Load(object sender, EventArgs e)
        {
            // workaraound: talvez já tenha atualizado
            var comparadorVersao = new ELLEVIO.UI.Servicos.ComparadorDeVersao();

            // When the running assembly is newer than the stored minimum, the minimum is raised to
            // this version and preferences are saved and reloaded off the UI thread; failures
            // there only show an error message.
            if (comparadorVersao.VersaoDoAssemblyEhMaisRecente(Preferencias.Instancia.ParametroGeralVersaoMinimaAplicacao))
            {
                Preferencias.Instancia.ParametroGeralVersaoMinimaAplicacao = Application.ProductVersion;
                await Task.Run(() =>
                {
                    try
                    {
                        Business.Preferencias.Instancia.Salvar();
                        Business.Preferencias.Instancia.Recarregar();
                    }
                    catch (Exception)
                    {
                        CustomMessageBox.Instance.ShowErrorMessage("Não foi possível carregar as preferências da aplicação.");
                    }
                });
            }

            // Checked after the possible raise above, so only a database minimum newer than the
            // running assembly marks the application as outdated.
            if (comparadorVersao.VersaoNoBancoEhMaisRecente((Preferencias.Instancia.ParametroGeralVersaoMinimaAplicacao)))
            {
                RequerAtualizacao = true;
                MensageriaSingleton.Instancia.MostrarMensagemVersaoDesatualizada(Application.ProductVersion);
                // Menus are rebuilt so the new RequerAtualizacao value disables them.
                this.ConfigurarMenus(UsuarioLogadoSingleton.User);
            }
            else if (Atualizador.Implementacao.ServicoDeAtualizacao.UltimaVersao() > (int)Preferencias.Instancia.ParametroGeralVersaoBanco.ToDecimalOrZero())
            {
                // The database version is parsed with ToDecimalOrZero and truncated to int, e.g.
                // "41.7" becomes 41; if the updater service reports a higher number, the database
                // is behind.
                RequerAtualizacao = true;
                MensageriaSingleton.Instancia.MostrarMensagemVersaoDesatualizadaBanco(Atualizador.Implementacao.ServicoDeAtualizacao.UltimaVersao().ToString());
                this.ConfigurarMenus(UsuarioLogadoSingleton.User);
            }

            // Obter quantidade de apólices com vencimento em 15 dias
            if (!RequerAtualizacao)
            {
                // The count is queried on a thread pool thread so the window stays responsive.
                int qtdApolices = await Task.Run(() => new Business.Producao.ControladorApolice().ObterQuantidadeApolicesVencendoEm15Dias());
                // The badge is shown only for a positive count.
                badgeAlertaApolices.Visible = qtdApolices > 0;
                badgeAlertaApolices.Properties.Text = qtdApolices.ToString();

                if (qtdApolices > 0)
                {
                    // Only users with the policy permission get the popup notice; the badge and
                    // tooltip are updated for everyone.
                    if (UsuarioLogadoSingleton.User.HasPermission("ARQ_V_PROD_APOLICE"))
                    {
                        new UI.Avisos.AvisoApolicesVencendo(ribbonControl).Mostrar(qtdApolices);
                    }

                    // Atualizar o tooltip com informações sobre as apólices
                    var toolTipItem = btnProducao_ApolicesSeguro.SuperTip.Items[2] as ToolTipItem;
                    // Index 2 of the SuperTip items holds the alert text; the wording switches
                    // between singular for exactly one policy and plural for more.
                    if (qtdApolices == 1)
                    {
                        toolTipItem.Text = $"Atenção!<br>Existe <b>{qtdApolices}</b> apólice vencendo nos próximos 15 dias.";
                    }
                    else if (qtdApolices > 1)
                    {
                        toolTipItem.Text = $"Atenção!<br>Existem <b>{qtdApolices}</b> apólices vencendo nos próximos 15 dias.";
                    }
                    else
                    {
                        toolTipItem.Text = "Não há apólices vencendo nos próximos 15 dias.";
                    }
                }
                else
                {
                    // Limpar o tooltip quando não há apólices vencendo
                    (btnProducao_ApolicesSeguro.SuperTip.Items[2] as ToolTipItem).Text = "Não há apólices vencendo nos próximos 15 dias.";
                }
            }
            else
            {
                // When an update is required no policy query runs, and the badge and tooltip are
                // cleared.
                badgeAlertaApolices.Visible = false;
                (btnProducao_ApolicesSeguro.SuperTip.Items[2] as ToolTipItem).Text = "";
            }

            // The licence notice is shown only when the licensing system is enabled.
            if (Preferencias.Instancia.ParametroGeralUsarSistemaLicenciamento)
            {
                var avisoLicenca = new UI.Avisos.AvisoLicencaExpirando(ribbonControl);
                avisoLicenca.Mostrar();
            }

            // The login audit entry is written once per window load, after the version checks.
            new ControladorAuditoria().RegistrarOperacaoLoginEfetuado();

            // Installs the UI command for adding a person into the business-side factory, allowed
            // only for users with ARQ_V_PESSOA.
            FabricaComandoAdicionarPessoaSingleton.Instancia.Comando = new ELLEVIO.UI.Cadastros.Comandos.ComandoAdicionarPessoa();
            FabricaComandoAdicionarPessoaSingleton.Instancia.Comando.Permitido =
                UsuarioLogadoSingleton.User.HasPermission("ARQ_V_PESSOA");

            // SynchronizingObject set to this makes Elapsed run on the UI thread, so Timer_Elapsed
            // can touch controls; it fires every 8000 ms (8 seconds) until a check completes.
            System.Timers.Timer timerAtualizacao = new System.Timers.Timer();
            timerAtualizacao.Interval = 8000;
            timerAtualizacao.SynchronizingObject = this;
            timerAtualizacao.Elapsed += Timer_Elapsed;
            timerAtualizacao.Start();

            // The overdue-title alert needs no pending update, the payables view permission and a
            // minimum value above zero.
            if (!RequerAtualizacao 
                && UsuarioLogadoSingleton.User.HasPermission("FIN_V_CT_PAGAR") 
                && Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosValorMinimo > 0)
            {
                int quantidadeTitulosAtrasados = await new ConsultaTitulos()
                    .ConsultarQuantidadeDeTitulosAPartirDeValorAsync(Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosValorMinimo,
                        Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo);

                // The notice is shown only when at least one title matches the value and interval
                // parameters.
                if (quantidadeTitulosAtrasados > 0)
                {
                    new UI.Avisos.AvisoVencimentoTitulos(ribbonControl).Mostrar(quantidadeTitulosAtrasados,
                        Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosValorMinimo,
                        Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo);
                }
            }
        }
        
        /// <summary>
        /// Module menu holders, built in ConfigurarInstanciasModulos.
        /// </summary>
        private ELLEVIO.UI.Financeiro.MenusModuloFinanceiro MenusModuloFinanceiro { get; set; }
        private ELLEVIO.UI.Contabilidade.MenusModuloContabilidade MenusModuloContabilidade { get; set; }
        private ELLEVIO.UI.Convencao.MenusModuloConvencao MenusModuloConvencao { get; set; }
        private ELLEVIO.UI.Cadastros.MenusModuloCadastros MenusModuloCadastro { get; set; }
        private ELLEVIO.UI.Estoque.MenusModuloEstoque MenusModuloEstoque { get; set; }
        private ELLEVIO.UI.Producao.MenusModuloProducao MenusModuloProducao { get; set; }
        private ELLEVIO.UI.Associacao.MenusModuloAssociacao MenusModuloAssociacao { get; set; }
        private ELLEVIO.UI.Igrejas.MenusModuloIgreja MenusModuloIgreja { get; set; }
        private void ConfigurarInstanciasModulos()
        {
            // A single ReportViewer owned by this form is shared by every module menu holder.
            ReportViewer visualizadorRelatorio = new ReportViewer(this);

            MenusModuloAssociacao = new ELLEVIO.UI.Associacao.MenusModuloAssociacao(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloCadastro = new ELLEVIO.UI.Cadastros.MenusModuloCadastros(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloContabilidade = new ELLEVIO.UI.Contabilidade.MenusModuloContabilidade(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloConvencao = new ELLEVIO.UI.Convencao.MenusModuloConvencao(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloEstoque = new ELLEVIO.UI.Estoque.MenusModuloEstoque(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloFinanceiro = new ELLEVIO.UI.Financeiro.MenusModuloFinanceiro(Preferencias.Instancia, this, visualizadorRelatorio);
            MenusModuloIgreja = new ELLEVIO.UI.Igrejas.MenusModuloIgreja(Preferencias.Instancia, this, visualizadorRelatorio);
            // Usando a implementação direta das interfaces do Estoque
            MenusModuloProducao = new ELLEVIO.UI.Producao.MenusModuloProducao(
                Preferencias.Instancia,
                this,
                visualizadorRelatorio,
                new ELLEVIO.UI.Estoque.Servicos.TelaConsultaEstoque(),
                new ELLEVIO.UI.Cadastros.Servicos.TelaCadastroPessoa(),
                new ELLEVIO.UI.Estoque.Servicos.TelaCadastroProduto());
        }

        /// <summary>
        /// Each module page follows its own preference flag; Arquivo is always visible.
        /// </summary>
        private void ConfigurarModulosDisponiveis()
        {
            pageArquivo.Visible = true;
            pageArmazem.Visible = Preferencias.Instancia.ParametroGeralModuloArmazem;
            pageAssociacao.Visible = Preferencias.Instancia.ParametroGeralModuloAssociacao;
            pageContabilidade.Visible = Preferencias.Instancia.ParametroGeralModuloContabilidade;
            pageConvencao.Visible = Preferencias.Instancia.ParametroGeralModuloConvencao;
            pageEstoque.Visible = Preferencias.Instancia.ParametroGeralModuloEstoque;
            pageFaturamento.Visible = Preferencias.Instancia.ParametroGeralModuloFaturamento;
            pageFinanceiro.Visible = Preferencias.Instancia.ParametroGeralModuloFinanceiro;
            pageIgreja.Visible = Preferencias.Instancia.ParametroGeralModuloIgreja;
            pageProducao.Visible = Preferencias.Instancia.ParametroGeralModuloProducao;
        }

        /// <summary>
        /// Cleared after the first update check that finishes without an exception, so later ticks
        /// return at once.
        /// </summary>
        private bool _checkForUpdates = true;
        private object _lockObject = new object();
        private System.Diagnostics.Stopwatch _cronometroBackup = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Runs on the UI thread every 8 seconds; any exception is swallowed and leaves the flag
        /// and timer on, so the check is retried on the next tick.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!_checkForUpdates)
            {
                return;
            }

            try
            {
                var updater = new ELLEVIO.UI.Servicos.AppUpdater(Preferencias.Instancia.ParametroGeralUrlAtualizacao);
                // The same updater is called again with false from the notice's action when the
                // user accepts the update.
                updater.CheckForUpdates(true);

                // The badge tracks whether an update exists, even when no notice is shown below.
                badgeProcurarAtualizacao.Visible = updater.IsUpdateAvaliable;

                if (updater.IsUpdateAvaliable)
                {
                    var currentVersion = Application.ProductVersion;

                    // The notice appears only when the version reported by the updater differs
                    // from the running ProductVersion.
                    if (!updater.CurrentVersion.Equals(currentVersion))
                    {
                        // Permission is read from SegurancaSingleton here, not from
                        // UsuarioLogadoSingleton; users without it get the notice with a null
                        // action, so they are told about the update but cannot start it from
                        // there.
                        if (SegurancaSingleton.Instancia.CurrentUser.HasPermission("ARQ_V_ATUALIZACAO"))
                        {
                            new UI.Avisos.AvisoAtualizacaoDisponivel(ribbonControl).Mostrar(updater.CurrentVersion, () =>
                            {
                                updater.CheckForUpdates(false);
                            });
                        }
                        else
                        {
                            new UI.Avisos.AvisoAtualizacaoDisponivel(ribbonControl).Mostrar(updater.CurrentVersion, null);
                        }
                    }
                }

                // After a full pass, both the flag and the timer are turned off, so the check runs
                // at most once successfully per window.
                _checkForUpdates = false;
                (sender as System.Timers.Timer).Enabled = false;
            }
            catch
            {
                //https://github.com/ravibpatel/AutoUpdater.NET/wiki/Examples#causes-of-error
            }
        }

        /// <summary>
        /// Window position and theme are stored in preferences and saved; any exception is ignored
        /// so closing is never blocked.
        /// </summary>
        private void FormSistema_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SalvarPosicaoJanela();

                // Skin and palette are copied only when the user changed them, but Salvar runs in
                // either case to persist the window position.
                if (Preferencias.Instancia.ParametroGeralTema != DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName
                    || Preferencias.Instancia.ParametroGeralTemaPaleta != DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName)
                {
                    Preferencias.Instancia.ParametroGeralTema = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                    Preferencias.Instancia.ParametroGeralTemaPaleta = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName;
                }

                Business.Preferencias.Instancia.Salvar();
            }
            catch (Exception)
            {
                // só coloco o try/catch para liberar a aplicação no caso de algum erro inesperado
            }
        }

        #region Ribbon

        /// <summary>
        /// A child form's ribbon was merged: its status bar is merged too, the current page is
        /// remembered and the first merged page is selected, which needs at least one merged page.
        /// </summary>
        private void ribMenus_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl = sender as DevExpress.XtraBars.Ribbon.RibbonControl;
            DevExpress.XtraBars.Ribbon.RibbonControl mergedRibbonControl = e.MergedChild;
            mainRibbonControl.StatusBar.MergeStatusBar(mergedRibbonControl.StatusBar);
            _previousSelectedRibbonPage = mainRibbonControl.SelectedPage;
            mainRibbonControl.SelectedPage = mainRibbonControl.MergedPages[0];
        }

        /// <summary>
        /// Undoes ribbon_Merge: the status bar is unmerged and the page remembered at merge time is
        /// selected again.
        /// </summary>
        private void ribMenus_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl = sender as DevExpress.XtraBars.Ribbon.RibbonControl;
            mainRibbonControl.StatusBar.UnMergeStatusBar();
            mainRibbonControl.SelectedPage = _previousSelectedRibbonPage;
        }

        #endregion

        #region Mudanças de Estado

        /// <summary>
        /// Passes an empty text, which InfiniteProgress replaces with "Trabalhando...", Progress
        /// shows as is, and Disabled and Normal ignore.
        /// </summary>
        public void ChangeState(RibbonState state)
        {
            ChangeState(state, string.Empty);
        }

        /// <summary>
        /// Disabled disables menus and opens backstage tab 7. Normal re-applies permissions.
        /// Progress shows the percentage bar, and InfiniteProgress shows the marquee. The two bars
        /// are never visible at the same time.
        /// </summary>
        public void ChangeState(RibbonState state, string informationText)
        {
            switch (state)
            {
                case RibbonState.Disabled:

                    ProgressInfoService.Instance.Adapter.Visible = false;
                    InfiniteProgressInfoService.Instance.Adapter.Visible = false;

                    DesabilitarMenus();
                    ShowBackstage(7);

                    UpdateInformationText("Pronto.");

                    break;

                case RibbonState.Normal:

                    HideBackstage();
                    ProgressInfoService.Instance.Adapter.Visible = false;
                    InfiniteProgressInfoService.Instance.Adapter.Visible = false;

                    ConfigurarMenus(UsuarioLogadoSingleton.User);

                    UpdateInformationText("Pronto.");

                    break;

                case RibbonState.Progress:
                    // The label is cleared first because the progress adapters write to the same
                    // label.
                    UpdateInformationText("");

                    InfiniteProgressInfoService.Instance.Adapter.Visible = false;
                    ProgressInfoService.Instance.Adapter.Visible = true;
                    ProgressInfoService.Instance.Adapter.Text = informationText;

                    HideBackstage();
                    DesabilitarMenus();

                    break;

                case RibbonState.InfiniteProgress:
                    UpdateInformationText("");

                    ProgressInfoService.Instance.Adapter.Visible = false;
                    InfiniteProgressInfoService.Instance.Adapter.Visible = true;
                    InfiniteProgressInfoService.Instance.Adapter.Text = informationText;

                    // An empty text would leave the marquee unlabeled, so a default is used.
                    if (informationText == string.Empty)
                    {
                        InfiniteProgressInfoService.Instance.Adapter.Text = "Trabalhando...";
                    }

                    HideBackstage();
                    DesabilitarMenus();

                    break;
            }
        }

        /// <summary>
        /// Ignored unless Progress made the percentage bar visible, so late updates after
        /// Normal do nothing.
        /// </summary>
        public void UpdateProgress(string informationText, int percentage)
        {
            if (!ProgressInfoService.Instance.Adapter.Visible)
            {
                return;
            }

            ProgressInfoService.Instance.Adapter.Text = informationText;
            // The percentage is passed to the adapter as given, with no range check here.
            ProgressInfoService.Instance.Adapter.Percentage = percentage;
        }

        public void HideBackstage()
        {
            ribbonControl.HideApplicationButtonContentControl();
        }

        public void ShowBackstage()
        {
            ribbonControl.ShowApplicationButtonContentControl();
        }

        public void ShowBackstage(int tabIndex)
        {
            // The tab is selected before the backstage opens, so ShowBackstage(7) from ChangeState
            // lands on that tab.
            backstageViewControl1.SelectedTabIndex = tabIndex;
            ribbonControl.ShowApplicationButtonContentControl();
        }

        /// <summary>
        /// Makes the label visible on every call; the caption is written only when it differs
        /// ignoring case, so "PRONTO." after "Pronto." leaves the old caption, and any exception
        /// while setting it is ignored.
        /// </summary>
        public void UpdateInformationText(string text)
        {
            if (this.lblInformacao.Visibility != BarItemVisibility.Always)
            {
                this.lblInformacao.Visibility = BarItemVisibility.Always;
            }

            if (!lblInformacao.Caption.Equals(text, StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    this.lblInformacao.Caption = text;
                }
                catch (Exception)
                {
                    // nova estratégia: se der erro, finge que nem aconteceu. agora, chega de dar mensagens de erro idiotas toda hora!
                }
            }
        }

        #endregion

        #region Eventos de Menu - Lista completa de comandos

        /// <summary>
        /// Replaces the search menu's English no-match caption with Portuguese; the link is found
        /// by exact caption text, so any other wording is left unchanged.
        /// </summary>
        private void ribbonControl_CustomizeSearchMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonSearchMenuEventArgs e)
        {
            BarItemLink noMatches = e.Menu.ItemLinks.FirstOrDefault(x => x.Caption == "No matches found...");
            if (noMatches != null)
            {
                noMatches.Caption = "Nenhum item encontrado";
            }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// Only copies window state into preferences; FormSistema_FormClosing saves them
        /// afterwards.
        /// </summary>
        private void SalvarPosicaoJanela()
        {
            Preferencias.Instancia.ParametroGeralJanelaWindowState = WindowState;
            Preferencias.Instancia.ParametroGeralJanelaStartPosition = StartPosition;
            Preferencias.Instancia.ParametroGeralJanelaLocation = Location;
            Preferencias.Instancia.ParametroGeralJanelaSize = Size;
        }

        #endregion

        #region TabbedView

        /// <summary>
        /// Activation is posted with BeginInvoke so it runs after the DocumentAdded handling has
        /// finished, not inside it.
        /// </summary>
        private void tabbedView1_DocumentAdded(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            var view = sender as DevExpress.XtraBars.Docking2010.Views.BaseView;
            BeginInvoke(new MethodInvoker(() =>
            {
                view.Controller.Activate(e.Document);
            }));
        }
        #endregion

        #region Helpers

        
        private void ConfigurarTipoDePesquisaNasGrades()
        {
            // The value "P" selects search mode; any other value, including an empty string,
            // selects filtering.
            GridDefaultConfiguration.GridControlFindBehavior = Preferencias.Instancia.ParametroGeralTipoDePesquisaNoGrid.Equals("P")
                ? DevExpress.XtraEditors.FindPanelBehavior.Search
                : DevExpress.XtraEditors.FindPanelBehavior.Filter;
        }

        /// <summary>
        /// The logged branch's logo is shown both in the picture box and in the ribbon's empty
        /// area.
        /// </summary>
        private void ConfigurarLogotipoNaFaixaDeOpcoes()
        {
            picLogotipo.Image = FilialSingleton.Instancia.FilialLogada.LogotipoImagem;
            ribbonControl.EmptyAreaImageOptions.Image = FilialSingleton.Instancia.FilialLogada.LogotipoImagem;
        }
        #endregion

        #region Controle de acesso

        private void btnAtalhoSeguranca_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The backstage is closed before the security dialog opens so it does not stay over
            // the form.
            ribbonControl.HideApplicationButtonContentControl();
            var managerSecurityDialogs = new ELLEVIO.UI.Seguranca.SecurityDialogsManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString, UsuarioLogadoSingleton.User, this);
            managerSecurityDialogs.ShowManagerDialog(this);
        }

        private void btnAtalhoTrocarSenha_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            ribbonControl.HideApplicationButtonContentControl();
            var managerSecurityDialogs = new ELLEVIO.UI.Seguranca.SecurityDialogsManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString, UsuarioLogadoSingleton.User, this);
            managerSecurityDialogs.ShowChangePasswordDialog(UsuarioLogadoSingleton.User.LoginName);
        }
        #endregion

        #region Backstage
        private void btnAtalhoSair_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {

            // All open forms are closed before the application exits.
            Application.OpenForms.CloseAll();
            Application.Exit();
        }

        #region Cópia de segurança

        private void btnAtualizar_Click(object sender, EventArgs e)
        {}

        private void btnCopiaSeguranca_Click_1(object sender, EventArgs e)
        {}

        private void btnRestaurarCopiaSeguranca_Click_1(object sender, EventArgs e)
        {}

        #endregion

        #endregion

        #region Configuração e ação de menus

        /// <summary>
        /// Disables every button and submenu in the ribbon; other item types are left as they are.
        /// </summary>
        private void DesabilitarBotoes(DevExpress.XtraBars.Ribbon.RibbonControl ribbon)
        {
            foreach (var item in ribbon.Items)
            {
                var menuControl = item as DevExpress.XtraBars.BarButtonItem;
                if (menuControl != null)
                {
                    menuControl.Enabled = false;
                }
                else
                {
                    var menuSub = item as DevExpress.XtraBars.BarSubItem;
                    if (menuSub != null)
                    {
                        menuSub.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Buttons without a Tag are always disabled. Administrators skip the permission and branch
        /// checks but still need a valid licence and no pending update. Other users need the
        /// permission named by the Tag, an enabled branch, a valid licence and no pending update;
        /// e.g. a user holding the permission on an expired licence gets a disabled button.
        /// Submenus are always enabled.
        /// </summary>
        private void ConfigurarBotoes(DevExpress.XtraBars.Ribbon.RibbonControl ribbon, ELLEVIO.Shared.Model.User user, bool filialHabilitadaUsuario)
        {
            // The licence check runs once per call, not once per button.
            bool licencaVencida = Preferencias.Instancia.VerificarLicencaEstaVencida();

            foreach (var item in ribbon.Items)
            {
                var menuControl = item as DevExpress.XtraBars.BarButtonItem;
                if (menuControl != null)
                {
                    if (menuControl.Tag != null)
                    {
                        if (user.IsAdministrator)
                        {
                            menuControl.Enabled = !RequerAtualizacao && !licencaVencida;
                        }
                        else
                        {
                            menuControl.Enabled = user.HasPermission(menuControl.Tag.ToString()) && filialHabilitadaUsuario && !licencaVencida && !RequerAtualizacao;
                        }
                    }
                    else
                    {
                        menuControl.Enabled = false;
                    }
                }
                else
                {
                    var menuSub = item as DevExpress.XtraBars.BarSubItem;
                    if (menuSub != null)
                    {
                        menuSub.Enabled = true;
                    }
                }
            }
        }

        #endregion
    }
}
