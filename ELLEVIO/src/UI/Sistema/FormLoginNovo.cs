/*
 * Runs the login screen. On load it builds the connection string, shows the server's friendly name
 * and fills the branch combo from a query run on a background thread. On confirm it validates the
 * input and logs in off the UI thread. It then stores the chosen branch and user in shared
 * singletons and loads preferences and permissions before hiding the form. The combo items and
 * _listaFiliais must stay in step, because the selected branch is found again by parsing the combo
 * text back to an id. DesabilitarEntradaDeDados locks input during background work, and
 * RestaurarEntradaDeDados unlocks it and stops the progress animation.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business.Geral;
using ELLEVIO.UI.Shared;
using ELLEVIO.Business;
using ELLEVIO.Shared.Model;
using ELLEVIO.Business.Igrejas.Servicos;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormLoginNovo : XtraForm
    {
        #region Atributos
        /// <summary>
        /// Toggles the marquee bar through its Visible property; IniciarAnimacao and PararAnimacao
        /// are its only users.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Branches from the last successful query; null until one succeeds, and read by
        /// btnOk_Click to resolve the selected item.
        /// </summary>
        private IList<Filial> _listaFiliais;
        #endregion

        public FormLoginNovo()
        {
            InitializeComponent();
            // Built after InitializeComponent because the marquee bar it wraps is created there.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl2);
        }

        private async void FormLoginNovo_Load(object sender, EventArgs e)
        {
            var timer = new AdvancedStopwatch("FormLogin.Load()", x => DebugHelper.WriteLine(x));
            lblVersao.Text = $@"Versão {Application.ProductVersion}";
            txtNomeLogin.Enter += OnEnter;
            txtSenha.Enter += OnEnter;

            // The connection string must be built before ServerConfiguration is read; when that is
            // null no branch query runs, so _listaFiliais stays null.
            ConnectionStringServiceSingleton.Instance.BuildConnectionString();

            timer.RegisterMeasure("ConfiguracaoBDSingleton.Instancia.Ler();");

            if (ConnectionStringServiceSingleton.Instance.ServerConfiguration == null)
            {
                txtServidor.Text = @"Não configurado";
                this.ChangeFocus(cboFilial);
                return;
            }

            txtServidor.Text = ConnectionStringServiceSingleton.Instance.FriendlyName;

            timer.RegisterMeasure("configuracao.PegarNomeDeServidorAmigavel()");

            IniciarAnimacao();

            timer.RegisterMeasure("ModificarControlesParaLogin();");

            try
            {
                // The query runs on the thread pool; the lambda also writes the field, and the
                // awaited result is then assigned to it again.
                _listaFiliais = await Task.Run(() => _listaFiliais = new ControladorConsultaFilial().Consultar().ToList());

                timer.RegisterMeasure("var listaTeste = new ControladorConsultaFilial().Consultar().ToList();");

                // Each item reads "id - razao social - formatted CPF/CNPJ" with the id padded to
                // two digits, so branch 3 becomes "03 - ...".
                foreach (var filial in _listaFiliais)
                    cboFilial.Properties.Items.Add($@"{filial.FilialId:00} - {filial.RazaoSocial} - {filial.CpfCnpj.FormatarCPFOuCNPJ()}");

                // The first branch is preselected when any exist; with none the index is -1 and
                // Validar rejects the login. With exactly one branch there is nothing to choose,
                // so focus jumps to the user name.
                cboFilial.SelectedIndex = _listaFiliais.Count >= 1 ? 0 : -1;
                if (_listaFiliais.Count == 1)
                {
                    cboFilial.SelectedIndex = 0;
                    this.ChangeFocus(txtNomeLogin);
                }

                timer.RegisterMeasure("Load concluído");
                timer.Print();
            }
            catch (Exception)
            {
                PararAnimacao();
                CustomMessageBox.Instance.ShowErrorMessage("Não foi possível carregar a lista de filiais.\n" + "Verifique a configuração de conexão com o servidor e tente novamente.");
            }
            finally
            {
                // Runs on success and on failure, unlocking the editors and stopping the animation
                // either way.
                RestaurarEntradaDeDados();
            }
        }

        private void CarregarConfiguracao()
        {
        }

        /// <summary>
        /// Selecting all text on entry lets typing replace an old user name or password.
        /// </summary>
        private void OnEnter(object sender, EventArgs e)
        {
            (sender as TextEdit)?.SelectAll();
        }

        private void IniciarAnimacao()
        {
            _progressInfoAdapter.Visible = true;
        }

        public void PararAnimacao()
        {
            _progressInfoAdapter.Visible = false;
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            // Validation comes before the lock, so a rejected form stays editable.
            if (!Validar()) return;

            DesabilitarEntradaDeDados();

            var medidor = new AdvancedStopwatch("Processo de login", x => { });

            IniciarAnimacao();

            try
            {
                // Credentials are copied to locals on the UI thread so the background task does
                // not read the controls.
                var usuario = txtNomeLogin.Text;
                var senha = txtSenha.Text;

                await Task.Run(() => SegurancaSingleton.Instancia.EfetuarLogin(usuario, senha));

                medidor.RegisterMeasure("EfetuarLogin()");

                // The branch id is read back from the combo text before its first space, which
                // the "00" format writes when the list is filled; for example branch 7 is
                // shown as "07 - ..." and parsed back to 7. If no branch matches, First() throws
                // and the general catch below handles it.
                Filial filial = _listaFiliais
                        .Where(x => x.FilialId == Convert.ToInt32(cboFilial.SelectedItem.ToString().Split(' ')[0]))
                        .First();

                // These singletons are set before the preference load below, which reads
                // FilialLogada and CurrentUser.
                FilialSingleton.Instancia.FilialLogada = filial;

                UsuarioLogadoSingleton.User = SegurancaSingleton.Instancia.CurrentUser;

                ELLEVIO.Dal.VariaveisSingleton.Instancia.UsuarioId = SegurancaSingleton.Instancia.CurrentUser.Id;
                ELLEVIO.Dal.VariaveisSingleton.Instancia.UsuarioNome = SegurancaSingleton.Instancia.CurrentUser.LoginName;
                ELLEVIO.Dal.VariaveisSingleton.Instancia.FilialId = filial.FilialId;

                // Preference loading and permission setup run on a background thread, so the UI
                // stays responsive while they run.
                await Task.Run(() => {

                    // Carrega objeto de preferências do usuário atual de acordo com a filial selecionada
                    Preferencias.Instancia.Controlador = new ControladorConfiguracao();
                    Preferencias.Instancia.Carregar(FilialSingleton.Instancia.FilialLogada.FilialId,
                                SegurancaSingleton.Instancia.CurrentUser.Id, 
                                SegurancaSingleton.Instancia.CurrentUser.LoginName);
                    Preferencias.Instancia.FilialRazaoSocial = FilialSingleton.Instancia.FilialLogada.RazaoSocial;
                medidor.RegisterMeasure("Preferências");

                ServicoRepositorio.InformarPermissoes(SegurancaSingleton.Instancia.CurrentUser);
                medidor.RegisterMeasure("InformarPermissoes()");

                medidor.Print();
                });

                // A blocked system undoes the login with a logoff, unlocks the editors and shows
                // the maintenance message; the form stays open.
                if (Preferencias.Instancia.ParametroGeralSistemaBloqueado) // Se sistema bloqueado, nem sai do sistema e já avisa o usuário sobre o bloqueio
                {
                    SegurancaSingleton.Instancia.EfetuarLogoff(); // E desfaz o login iniciado
                    RestaurarEntradaDeDados();

                    MensageriaSingleton.Instancia.MostrarMensagemSistemaEmManutencao();
                    return;
                }

                Hide();
            }
            catch (UserInactiveException)
            {
                // Inactive users and bad credentials get a specific warning, and any other error
                // goes to the general handler; each path unlocks the editors first.
                RestaurarEntradaDeDados();
                CustomMessageBox.Instance.ShowWarningMessage("Usuário com status 'inativo'", "Erro de autenticação");
            }
            catch (CredentialInvalidException)
            {
                RestaurarEntradaDeDados();
                CustomMessageBox.Instance.ShowWarningMessage("Nome de usuário ou senha incorretos.", "Erro de autenticação");
            }
            catch (Exception ex)
            {
                RestaurarEntradaDeDados();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Checks the branch, then the user name, then the password, stopping at the first failure
        /// with a warning and focus on that control.
        /// </summary>
        private bool Validar()
        {
            if (cboFilial.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione uma filial.");
                this.ChangeFocus(cboFilial);
                return false;
            }

            if (txtNomeLogin.Text.NotHasText())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o nome do usuário.");
                ActiveControl = txtNomeLogin;
                txtNomeLogin.Focus();
                return false;
            }

            if (txtSenha.Text.NotHasText())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a senha de acesso.");
                ActiveControl = txtSenha;
                txtSenha.Focus();
                return false;
            }

            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Logs off before hiding, so no session from this screen remains.
            SegurancaSingleton.Instancia.EfetuarLogoff();
            Hide();
        }

        /// <summary>
        /// Buttons are disabled, but the editors are only made read-only.
        /// </summary>
        private void DesabilitarEntradaDeDados()
        {
            btnCarregarFiliais.Enabled = false;
            btnOk.Enabled = false;
            btnCancelar.Enabled = false;
            cboFilial.Properties.ReadOnly = true;
            txtNomeLogin.Properties.ReadOnly = true;
            txtSenha.Properties.ReadOnly = true;
        }

        private void RestaurarEntradaDeDados()
        {
            PararAnimacao();
            btnCarregarFiliais.Enabled = true;
            btnOk.Enabled = true;
            btnCancelar.Enabled = true;
            cboFilial.Properties.ReadOnly = false;
            txtNomeLogin.Properties.ReadOnly = false;
            txtSenha.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Reloads the branch list, for instance after the connection settings have been fixed.
        /// Unlike the load handler, it queries even when ServerConfiguration is null, and it keeps
        /// the old server text in that case; any failure lands in the catch below.
        /// </summary>
        private async void btnCarregarFiliais_Click(object sender, EventArgs e)
        {
            DesabilitarEntradaDeDados();
            IniciarAnimacao();

            try
            {
                ConnectionStringServiceSingleton.Instance.BuildConnectionString();

                if (ConnectionStringServiceSingleton.Instance.ServerConfiguration != null)
                    txtServidor.Text = ConnectionStringServiceSingleton.Instance.FriendlyName;

                _listaFiliais = await Task.Run(() => _listaFiliais = new ControladorConsultaFilial().Consultar().ToList());
                // The combo is cleared only after the query succeeds, so a failed reload leaves
                // both the old items and _listaFiliais in place.
                cboFilial.Properties.Items.Clear();

                foreach (var filial in _listaFiliais)
                    cboFilial.Properties.Items.Add($@"{filial.FilialId:00} - {filial.RazaoSocial} - {filial.CpfCnpj.FormatarCPFOuCNPJ()}");

                PararAnimacao();
                // Input is unlocked before the preselection so the focus change to the user name
                // can land on an editable field.
                RestaurarEntradaDeDados();

                cboFilial.SelectedIndex = _listaFiliais.Count >= 1 ? 0 : -1;

                if (_listaFiliais.Count == 1)
                {
                    cboFilial.SelectedIndex = 0;
                    this.ChangeFocus(txtNomeLogin);
                }
            }
            catch (Exception)
            {
                RestaurarEntradaDeDados();
                PararAnimacao();
                CustomMessageBox.Instance.ShowErrorMessage("Não foi possível carregar a lista de filiais.\n" + "Verifique a configuração de conexão com o servidor e tente novamente.");
            }
        }
    }
}
