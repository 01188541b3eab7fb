/*
 * Sets up and drives the main window's ribbon: it enables or disables buttons from the logged
 * user's permissions, the logged branch's licence and the general preferences, and it handles the
 * ribbon's click events. Most click handlers forward straight to the module menu classes
 * (cadastro, associação, contabilidade), while branch switching, security dialogs, updaters and
 * backups are handled here. Manual and timer-driven backups share the _rodandoBackup flag, guarded
 * by _lockObject, the _cronometroBackup stopwatch and the prgCopiaSeguranca progress item, so only
 * one backup started here runs at a time. ConfigurarMenus is called again after a branch change
 * because the licence check it makes depends on the logged branch.
 */
using ELLEVIO.Business;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Sistema
{
    partial class FormSistema : IRibbonStateManager
    {
        #region Public Methods

        /// <summary>
        /// Recomputes every ribbon button's state for the given user. It is safe to call
        /// repeatedly, as the branch-change handler does, because each assignment below overwrites
        /// the previous state instead of toggling it.
        /// </summary>
        public void ConfigurarMenus(ELLEVIO.Shared.Model.User user)
        {
            #region Validacoes
            // The licence identifier is looked up for the currently logged branch, so the result
            // changes whenever FilialLogada changes. The user must hold that identifier as a
            // permission for branch-licensed features to be enabled.
            string nomeIndentificadorLicensaDeUso = SegurancaSingleton.Instancia.PegarIdentificadorDaFilial(FilialSingleton.Instancia.FilialLogada.FilialId);

            bool temPermissaoParaFilial = user.HasPermission(new string[] { nomeIndentificadorLicensaDeUso });
            // An expired licence overrides the permission check, so every button gated on
            // temPermissaoParaFilial ends up disabled even for a user who holds the branch
            // identifier.
            if (Preferencias.Instancia.VerificarLicencaEstaVencida())
            {
                temPermissaoParaFilial = false;
            }

            #endregion

            //Menu principal
            ConfigurarBotoes(ribbonControl, user, temPermissaoParaFilial);

            // Sistema
            btnAtalhoSeguranca.Enabled = (user.IsAdministrator || user.HasPermission("SIS_M_ADMIN"));
            // The security, access-control and audit buttons need either the administrator flag or
            // the SIS_M_ADMIN permission; they do not depend on the branch licence, so they stay
            // usable when the licence has expired.
            btnControleAcesso.Enabled = (user.IsAdministrator || user.HasPermission("SIS_M_ADMIN")); ;
            btnSistema_Auditoria.Enabled = (user.IsAdministrator || user.HasPermission("SIS_M_ADMIN"));
            // Parametrização, password change, branch change and exit are always enabled, so a
            // user without permissions or with an expired licence can still reach them.
            btnParametrizacao.Enabled = true;

            btnAtalhoTrocarSenha.Enabled = true;
            btnArquivoAlterarFilial.Enabled = true;
            btnTrocarSenha.Enabled = true;
            // Both updater buttons share the ARQ_V_ATUALIZACAO permission (or administrator),
            // independent of the branch licence.
            btnArquivo_AtualizarSistema.Enabled = user.IsAdministrator || user.HasPermission("ARQ_V_ATUALIZACAO");
            bnArquivo_AtualizadorBancoDados.Enabled = user.IsAdministrator || user.HasPermission("ARQ_V_ATUALIZACAO");
            btnSair2.Enabled = true;
            btnArquivo_Benchmark.Enabled = true;


            // Utilitários
            btnConvencaoManutencaoFotos.Enabled = true;
            btnUtilitarios_Estoque_Carga_Exemplo1.Enabled = true;
            btnUtilitarios_Estoque_Carga_Exemplo2.Enabled = true;
            btnUtilitarios_CadastroCSV.Enabled = true;
            btnUtilitarioCustoMedio.Enabled = true;
            btnUtilitarios_EtiquetasNORDAVEL.Enabled = false;
            btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.Enabled = true;
            btnUtilitarios_CargaDadosAtividadesAgricolas.Enabled = true;

            btnUtilitarios_ExportarCadastrosConvencao.Enabled = true;
            btnUtilitarios_ImportacaoCadastrosConvencao.Enabled = true;

            btnUtilitarios_Inscricoes2.Enabled = true;



            // Skin gallery and palette selectors are always available.
            skinRibbonGalleryBarItem1.Enabled = true;
            skinPaletteDropDownButtonItem1.Enabled = true;

            // The Rádio page is shown only when the radio module parameter is on. Its contracts
            // button also needs FIN_V_RAD_CONTRATOS, the branch licence and no pending update
            // (RequerAtualizacao), so a hidden page never carries an enabled button.
            pageRadio.Visible = Preferencias.Instancia.ParametroGeralModuloRadio;
            // Rádio
            btnFinanceiroContratosRadio.Enabled = Preferencias.Instancia.ParametroGeralModuloRadio && (user.HasPermission("FIN_V_RAD_CONTRATOS") && temPermissaoParaFilial && !RequerAtualizacao);

            // Financeiro
            btnFinanceiroTitulosPorPessoa.Enabled = (user.HasPermission("FIN_V_CT_RECEBER") && user.HasPermission("FIN_V_CT_PAGAR")) && temPermissaoParaFilial && !RequerAtualizacao;

            // Situation lookup follows only the financial module parameter, with no user
            // permission check. The titles-per-person button above needs both the receivable and
            // the payable permissions, plus the branch licence and no pending update.
            btnFinanceiroConsultarSituacao.Enabled = Preferencias.Instancia.ParametroGeralModuloFinanceiro;
            // Money counter and interest calculator are plain tools and are always enabled.
            btnFinanceiroContadorDinheiro.Enabled = true;
            btnFinanceiroCalculadoraJuros.Enabled = true;
           
        }

        /// <summary>
        /// Disables the whole ribbon through DesabilitarBotoes, with no per-user logic;
        /// ConfigurarMenus is the way to bring the buttons back.
        /// </summary>
        public void DesabilitarMenus()
        {
            DesabilitarBotoes(ribbonControl);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Switches the logged branch and then rebuilds everything that depends on it: preferences,
        /// the company name, the status caption, the menus and the logo.
        /// </summary>
        private void BotaoAlterarFilial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refuses while any MDI child is open, so no child window stays open across a branch
            // switch.
            if (MdiChildren.Count() > 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("É necessário fechar todas as janelas antes de alterar a filial.");
                return;
            }

            var selecionador = new ELLEVIO.UI.Cadastros.Servicos.SelecionadorDeFilial();
            // A null result (selection cancelled) or reselecting the same branch leaves everything
            // unchanged.
            var filialSelecionada = selecionador.Selecionar();

            if (filialSelecionada != null)
            {
                if (filialSelecionada.FilialId != FilialSingleton.Instancia.FilialLogada.FilialId) //Nova Filial
                {
                    // Order matters: the new branch must be set before Recarregar and
                    // ConfigurarMenus, because both read FilialSingleton.Instancia.FilialLogada.
                    FilialSingleton.Instancia.FilialLogada = filialSelecionada;
                    Preferencias.Instancia.Recarregar();

                    ELLEVIO.Business.Preferencias.Instancia.FilialRazaoSocial = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.RazaoSocial;

                    // The branch id is padded to two digits, e.g. id 3 gives "03 - " followed by
                    // the company name.
                    lblFilial.Caption = FilialSingleton.Instancia.FilialLogada.FilialId.ToString("00") + " - " + FilialSingleton.Instancia.FilialLogada.RazaoSocial;

                    // Re-evaluates permissions because the licence identifier in ConfigurarMenus
                    // is per branch.
                    ConfigurarMenus(ELLEVIO.Shared.UsuarioLogadoSingleton.User);
                    ConfigurarLogotipoNaFaixaDeOpcoes();
                }
            }

        }

        /// <summary>
        /// Opens the security manager dialog for the logged user, using the security
        /// configuration's connection string and this form as owner.
        /// </summary>
        private void btnSeguranca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var securityManager = new ELLEVIO.UI.Seguranca.SecurityDialogsManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString, ELLEVIO.Shared.UsuarioLogadoSingleton.User, this);
            securityManager.ShowManagerDialog(this);
        }

        /// <summary>
        /// Closes all open forms and then this main form.
        /// </summary>
        private void btnSair_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.OpenForms.CloseAll();
            this.Close();
        }

        /// <summary>
        /// The cadastro handlers below only forward to MenusModuloCadastro, which opens each
        /// routine.
        /// </summary>
        private void btnFiliais_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaFiliais();
        }

        private void btnMunicipios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaMunicipios();
        }

        private void btnCadastros_Moedas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaMoedas();
        }

        private void btnPessoas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaPessoas();
        }

        private void btnCadastros_Propriedades_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the neighbouring handlers, rural properties are opened here directly as an
            // MDI child of this form.
            var frm = new ELLEVIO.UI.Cadastros.FormPropriedadeRural() { MdiParent = this };
            frm.Show();
        }


        private void btnCadastroPaises_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaPaises();
        }

        private void btnControleAcesso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the application-button content before the dialog opens; otherwise it behaves
            // like btnSeguranca_ItemClick.
            ribbonControl.HideApplicationButtonContentControl();

            var securityManager = new ELLEVIO.UI.Seguranca.SecurityDialogsManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString, ELLEVIO.Shared.UsuarioLogadoSingleton.User, this);
            securityManager.ShowManagerDialog(this);
        }

        private void btnArquivoRelFiliais_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaRelatorioFiliais();
        }


        private void btnTrocarSenha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens only the change-password dialog, for the logged user's own login name.
            var securityManager = new ELLEVIO.UI.Seguranca.SecurityDialogsManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString, ELLEVIO.Shared.UsuarioLogadoSingleton.User, this);
            securityManager.ShowChangePasswordDialog(ELLEVIO.Shared.UsuarioLogadoSingleton.User.LoginName);
        }

        private void btnEditorSQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The SQL editor receives the logged branch id, the login name in upper case and the
            // configured database name, and opens as an MDI child.
            var frm = new FormSQL(FilialSingleton.Instancia.FilialLogada.FilialId, UsuarioLogadoSingleton.User.LoginName.ToUpper(), ConnectionStringServiceSingleton.Instance.ServerConfiguration.Database)
            {
                MdiParent = this
            };
            frm.Show();
        }

        private void btnParametrizacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The preferences dialog is modal, so the two calls below run only after it closes and
            // apply any changed settings to the grids and the ribbon logo.
            using (var frm = new FormPreferencias())
            {
                frm.ShowDialog();
            }

            ConfigurarTipoDePesquisaNasGrades();
            ConfigurarLogotipoNaFaixaDeOpcoes();
        }

        private void btnArquivoRelPessoas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaRelatorioPessoas();
        }


        /// <summary>
        /// Unlike btnSair_ItemClick, this ends the application with Application.Exit after closing
        /// the open forms.
        /// </summary>
        private void btnSair2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.OpenForms.CloseAll();
            Application.Exit();
        }

        private void btnArquivoRelatoriosEtiquetasPessoas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloCadastro.AcionarRotinaRelatorioEtiquetas();
        }
        /// <summary>
        /// The updater uses the update URL from the general preferences; CheckForUpdates is given
        /// false.
        /// </summary>
        private void btnArquivo_AtualizarSistema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var updater = new ELLEVIO.UI.Servicos.AppUpdater(Preferencias.Instancia.ParametroGeralUrlAtualizacao);

            updater.CheckForUpdates(false);

        }

        private void bnArquivo_AtualizadorBancoDados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The database updater receives the preferences, this form in two roles and a
            // ReportViewer bound to this form.
            var updater = new ELLEVIO.Atualizador.MenusModuloAtualizador(Preferencias.Instancia, this, new ReportViewer(this), this);

            updater.AcionarAtualizador();

            // Labels are refreshed after the updater returns because ParametroGeralVersaoBanco may
            // have changed; the server caption shows the connection's friendly name followed by
            // the version in parentheses.
            lblVersaoBanco.Text = Preferencias.Instancia.ParametroGeralVersaoBanco;
            lblServidor.Caption = ELLEVIO.Business.ConnectionStringServiceSingleton.Instance.FriendlyName + " (" + Preferencias.Instancia.ParametroGeralVersaoBanco + ")";
        }

        private void btnSistema_Auditoria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new ELLEVIO.Auditoria.FormAuditoria() { MdiParent = this };
            frm.Show();
        }

        /// <summary>
        /// Starts a user-requested backup in the background and reports progress on the ribbon. On
        /// success it audits the backup, shows a message and opens Explorer on the file; on error
        /// it hands the exception to the error handler.
        /// </summary>
        private void btnCopiaSeguranca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ignores the click while a manual or timer backup is running, since both share this
            // flag and the stopwatch.
            if (_rodandoBackup)
                return;

            var backupManager = new BackupManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString);

            // UI updates from these handlers go through RunOnUIThread. The bar is shown again if a
            // completion already hid it.
            backupManager.BackupReportProgress += (s, args) => this.RunOnUIThread(() =>
            {
                if (prgCopiaSeguranca.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
                {
                    prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                prgCopiaSeguranca.EditValue = args.PercentageCompleted;
            });

            backupManager.BackupCompleted += (s, args) =>
            {
                // The elapsed time is logged in seconds with one decimal, e.g. 12345 ms is written
                // as 12.3 (the separator depends on the culture).
                _cronometroBackup.Stop();
                DebugHelper.WriteLine(string.Format("Cópia de segurança completada em {0:n1} s.", _cronometroBackup.ElapsedMilliseconds / (decimal)1000));

                this.RunOnUIThread(() =>
                {
                    prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    prgCopiaSeguranca.EditValue = 0;
                });

                // Success path: the audit record includes the file name and its size in bytes.
                if (!args.HasError)
                {
                    try
                    {
                        var nomeArquivo = args.FileName;
                        var fileInfo = new System.IO.FileInfo(nomeArquivo);

                        var detalhes = $"Arquivo: {nomeArquivo} \nTamanho: {fileInfo.Length:n0} bytes";

                        var auditoria = new ELLEVIO.Business.Geral.ControladorAuditoria();
                        auditoria.RegistrarOperacaoBackupEfetuado(detalhes);
                    }
                    catch { }

                    CustomMessageBox.Instance.ShowInformationMessage("Cópia de segurança realizada com sucesso.");

                    OpenExplorerAndSelectFile(args.FileName);
                }
                else if (args.Exception != null)
                {
                    TratadorDeErro.Instancia.Tratar(args.Exception);
                }

                // The flag is cleared on both the success and the error paths, which lets the next
                // manual or timer backup start.
                lock (_lockObject)
                {
                    _rodandoBackup = false;
                }
            };

            // The flag is set and the stopwatch restarted before BackupAsync, and the handlers are
            // attached before it too, so no completion event is missed.
            lock (_lockObject)
            {
                _rodandoBackup = true;

                _cronometroBackup.Restart();
            }

            // The bar is reset to 0 and shown right away, before the first progress event arrives.
            prgCopiaSeguranca.EditValue = 0;
            prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            backupManager.BackupAsync();
        }

        /// <summary>
        /// Runs an automatic backup at most once per day per user. Each early return just waits for
        /// the next tick; the conditions are checked in order: no backup running, backups allowed,
        /// user holds ARQ_V_COPIA_SEGURANCA, automatic backup enabled, no backup recorded today,
        /// configured time reached.
        /// </summary>
        private void timerBackup_Tick(object sender, EventArgs e)
        {
            if (_rodandoBackup)
                return;

            if (!Preferencias.Instancia.ParametroGeralPermitirCopiaSeguranca)
                return;

            if (!SegurancaSingleton.Instancia.CurrentUser.HasPermission("ARQ_V_COPIA_SEGURANCA"))
                return;

            if (!Preferencias.Instancia.ParametroGeralEfetuarCopiaSeguranca)
                return;

            // This gate works because a successful automatic backup stores DateTime.Now in this
            // preference below; a manual backup never updates it.
            if (Preferencias.Instancia.ParametroGeralDataHoraUltimaCopiaSegurancaDoUsuario.EhHoje())
                return;

            // MontarDataHoraDeHoje returns null for an unparseable time; comparing a DateTime with
            // a null DateTime? is false, so in that case this gate does not block.
            if (DateTime.Now < MontarDataHoraDeHoje(Preferencias.Instancia.ParametroGeralHorarioCopiaSeguranca))
                return;

            // From here the setup mirrors btnCopiaSeguranca_ItemClick, but the completion handler
            // differs: it records the backup date and only logs errors, never showing a message or
            // opening Explorer.
            var backupManager = new BackupManager(ELLEVIO.Business.Seguranca.SecurityConfiguration.ConnectionString);

            backupManager.BackupReportProgress += (s, args) => this.RunOnUIThread(() =>
            {
                if (prgCopiaSeguranca.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
                {
                    prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                prgCopiaSeguranca.EditValue = args.PercentageCompleted;
            });

            backupManager.BackupCompleted += (s, args) =>
            {
                _cronometroBackup.Stop();
                DebugHelper.WriteLine(string.Format("Cópia de segurança completada em {0:n1} s.", _cronometroBackup.ElapsedMilliseconds / (decimal)1000));

                this.RunOnUIThread(() =>
                {
                    prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    prgCopiaSeguranca.EditValue = 0;
                });

                if (!args.HasError)
                {
                    try
                    {
                        // Saving the timestamp first makes the EhHoje gate skip the rest of
                        // today's ticks. A failure here or in the audit is logged, not shown.
                        Preferencias.Instancia.ParametroGeralDataHoraUltimaCopiaSegurancaDoUsuario = DateTime.Now;
                        Preferencias.Instancia.Salvar();

                        var nomeArquivo = args.FileName;
                        var fileInfo = new System.IO.FileInfo(nomeArquivo);

                        var detalhes = $"Arquivo: {nomeArquivo} \nTamanho: {fileInfo.Length:n0} bytes";

                        var auditoria = new ELLEVIO.Business.Geral.ControladorAuditoria();
                        auditoria.RegistrarOperacaoBackupEfetuado(detalhes);
                    }
                    catch (Exception erro)
                    {
                        TratadorDeErro.Instancia.RegistrarNoLog(erro);
                    }
                }
                else if (args.Exception != null)
                {
                    // As in the manual path, an error without an exception is not logged.
                    TratadorDeErro.Instancia.RegistrarNoLog(args.Exception);
                }

                lock (_lockObject)
                {
                    _rodandoBackup = false;
                }
            };

            // Set under the lock before starting, so the next tick's check at the top of this
            // method returns early.
            lock (_lockObject)
            {
                _rodandoBackup = true;
                _cronometroBackup.Restart();
            }

            prgCopiaSeguranca.EditValue = 0;
            prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            backupManager.BackupAsync();
        }

        /// <summary>
        /// Builds today's date at the time given as "HH:mm": characters 0–1 are the hour, 3–4 the
        /// minute, and the separator at 2 is skipped. For example "22:30" gives today at 22:30:00.
        /// </summary>
        private DateTime? MontarDataHoraDeHoje(string horario)
        {
            try
            {
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, horario.Substring(0, 2).ToInt(), horario.Substring(3, 2).ToInt(), 0);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Associacao
        /// <summary>
        /// The associação handlers forward to MenusModuloAssociacao with no extra logic.
        /// </summary>
        private void btnAssociacaoValores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaVariaveis();
        }
        private void btnAssociacaoInstituicoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaInstituicoesDeEnsino();
        }
        private void btnAssociacaoCursos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaCursos();
        }
        private void btnAssociacaoVeiculos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaVeiculos();
        }
        private void btnAssociacaoDocumentos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaDocumentos();
        }
        private void btnAssociacaoOcorrencias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaOcorrencias();
        }
        private void btnAssociacaoExercicios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaExercicios();
        }
        private void btnAssociacaoCategorias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaCategorias();
        }
        private void btnAssociacaoMatriculas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaMatriculas();
        }
        private void btnAssociacaoGerarDocumento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Document file generation and boleto generation are separate routines in
            // MenusModuloAssociacao.
            MenusModuloAssociacao.AcionarRotinaGeracaoArquivo();
        }
        private void btnAssociacaoGeracaoBoletos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaGeracaoDeBoletos();
        }
        private void btnAssociacaoQuadroAssociados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaQuadroAssociados();
        }
        private void btnAssociacaoMensalidadesEmAberto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaRelatorioMensalidadesEmAberto();
        }
        private void btnAssociacaoAlunosMatriculados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloAssociacao.AcionarRotinaRelatorioMatriculadosNoExercicio();
        }
        private void btnAssociacaoLivroOcorrencias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void btnAssociacaoParametrosFinanceiros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        #region Contabilidade
        /// <summary>
        /// The contabilidade handlers mostly forward to MenusModuloContabilidade; only the reports
        /// in the async handlers below change the ribbon state.
        /// </summary>
        private void btnContabilidadePlanoContas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaPlanoDeContas();
        }
        private void btnContabilidadeHistoricos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaHistoricosContabeis();
        }
        private void btnContabilidade_Classificacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaClassificacoesContabeis();
        }
        private void btnContabilidadeGrupos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaGruposContabeis();
        }
        private void btnContabilidadeIndices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaIndices();
        }
        private void btnContabilidadeLancamentoIndices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaLancamentosDeIndices();
        }
        private void btnContabilidadeLancamentos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the only contabilidade routine here that receives an object, a
            // TelaCadastroPessoa instance.
            MenusModuloContabilidade.AcionarRotinaLancamentos(new ELLEVIO.UI.Cadastros.Servicos.TelaCadastroPessoa());
        }
        private void btnContabilidadeLancamentos_No_Intervalo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaLancamentosNoIntervalo();
        }
        private void btnContabilidadePartidaSimples_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaLancamentoPartidaSimples();
        }
        private void btnContabilidadePartidaDobrada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaLancamentoPartidaDobrada();
        }
        private void btnContabilidadeConsultaSaldosContas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaConsultaSaldoDeConta();
        }
        private void btnContabilidadeConsultaSaldosMensais_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaConsultaSaldosMensais();
        }
        private void btnContabilidadeConsultaFechamentoPlano_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaConsultaFechamentoPlanoDeContas();
        }
        private void btnContabilidadeConsultaRazaoAnalitico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaConsultaRazaoAnalitico();
        }
        /// <summary>
        /// Disables the ribbon with a "Preparando..." message while the report is awaited. Both the
        /// success and the failure paths restore Normal; on failure that happens before the error
        /// handler runs, so the ribbon is not left disabled.
        /// </summary>
        private async void btnContabilidadeReportPlanoContas_click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeState(RibbonState.Disabled, "Preparando...");
            try
            {
                await MenusModuloContabilidade.AcionarRotinaRelatorioPlanoDeContas();
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                ChangeState(RibbonState.Normal);
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        /// <summary>
        /// Same pattern as the chart-of-accounts report: disable, await, restore Normal on every
        /// path.
        /// </summary>
        private async void btnContabilidadeRelatorioHIstoricos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeState(RibbonState.Disabled, "Preparando...");

            try
            {
                await MenusModuloContabilidade.AcionarRotinaRelatorioHistoricos();
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                ChangeState(RibbonState.Normal);
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        private async void btnContabilidadeRelatorioListaConferencia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period is chosen before the ribbon is disabled; a cancelled selection (null)
            // returns without touching the ribbon state.
            var selecionador = new ELLEVIO.UI.Contabilidade.Forms.SelecionadorPeriodo();
            var periodo = selecionador.Selecionar();

            if (periodo != null)
            {
                ChangeState(RibbonState.Disabled, "Preparando...");
                try
                {
                    // The chosen period is passed to the report routine, which is awaited like the
                    // other async reports.
                    await MenusModuloContabilidade.AcionarRotinaRelatorioListaParaConferencia(periodo);
                    ChangeState(RibbonState.Normal);
                }
                catch (Exception ex)
                {
                    ChangeState(RibbonState.Normal);
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }
        /// <summary>
        /// The remaining reports are called synchronously and leave the ribbon state as it is.
        /// </summary>
        private void btnContabilidadeRelatorioDiario_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioDiario();
        }
        private void btnContabilidadeRelatorioRazao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioRazao();
        }
        private void btnContabilidadeRelatorioBalancete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioBalancete();
        }
        private void btnContabilidadeRelatorioBalancoPatrimonial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioBalancoPatrimonial();
        }
        private void btnContabilidadeRelatorioDRE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioDRE();
        }
        private void btnContabilidadeRelatorioDLPA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioDLPA();
        }
        private void btnContabilidadeRelatorioTermoAbertura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioTermoDeAbertura();
        }
        private void btnContabilidadeRelatorioTermoEncerramento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioTermoDeEncerramento();
        }
        /// <summary>
        /// The LCDPR handlers (properties, cash entries, annual summary, file generation, report)
        /// all forward to MenusModuloContabilidade.
        /// </summary>
        private void btnContabilidadeLCDPR_Imoveis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaCadastroImoveisLCDPR();
        }

        private void barContabilidadeLancamentosLCDPR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaLancamentosNoCaixaLCDPR();
        }
        private void btnContabilidade_LanctosLCDPR_No_Exercicio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same LCDPR cash-entry area restricted to the fiscal year (exercício)
            // instead of the plain entry routine.
            MenusModuloContabilidade.AcionarRotinaLancamentosNoCaixaLCDPRNoExercicio();
        }

        private void btnContabilidadeLcdprResumoAnual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaResumoAnualLCDPR();
        }
        private void btnContabilidadeGerarArquivoLcdpr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaGeracaoDeArquivoLCDPR();
        }

        /// <summary>
        /// The LCDPR entries report is the last of the synchronous contabilidade routines.
        /// </summary>
        private void btnContabilidade_RelatorioCaixaLCDPR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelatorioLancamentosLCDPR();
        }

        #endregion
    }
}
