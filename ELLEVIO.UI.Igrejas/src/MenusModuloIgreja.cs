/*
 * Maps each command of the church module's menu to the screen or report that handles it. One
 * instance holds the preferences, the MDI parent form and the report viewer it was built with, and
 * passes them to the forms and report builders it creates, as each needs them. Register and
 * maintenance routines open non-modal child windows inside the parent. Report routines either open
 * a modal filter dialog that is disposed once it closes, or await a new MontadorDeRelatorios
 * directly. Some routines first ask the user for a member, a period or a year, and stop if no
 * choice comes back.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.UI.Igreja;
using ELLEVIO.UI.Igreja.Utilitarios;
using ELLEVIO.UI.Igrejas.Secretaria.Forms;
using ELLEVIO.UI.Igrejas.Secretaria.Reports;
using ELLEVIO.UI.Igrejas.Servicos;
using ELLEVIO.UI.Igrejas.Tesouraria.Reports;
using ELLEVIO.UI.Igrejas.Tesouraria.Forms;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Igrejas
{
    /// <summary>
    /// Holds no state beyond the three properties set in the constructor, so routines can be called
    /// in any order and any number of times.
    /// </summary>
    public sealed class MenusModuloIgreja
    {
        /// <summary>
        /// Handed to every form constructor that takes preferences and to each MontadorDeRelatorios
        /// the report routines create.
        /// </summary>
        public IPreferencias Preferencias { get; private set; }
        /// <summary>
        /// Set as MdiParent on every non-modal window opened here. WinForms requires this form to
        /// be an MDI container, otherwise setting MdiParent throws.
        /// </summary>
        public Form FormParent { get; private set; }

        /// <summary>
        /// Shared by the report dialogs, the patrimony and card forms, and each report builder, so
        /// all output goes through one viewer.
        /// </summary>
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// No argument is checked here. A null shows up only when a routine passes it on or uses
        /// it.
        /// </summary>
        public MenusModuloIgreja(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        #region Rotinas

        public void AcionarRotinaIgrejas()
        {
            // Show is non-modal and returns at once. Each call builds a new form, so choosing the
            // menu twice opens two independent windows of the same routine.
            FormIgreja formIgreja = new FormIgreja(Preferencias) { MdiParent = FormParent };
            formIgreja.Show();
        }

        public void AcionarRotinaCargos()
        {
            FormCargo formCargo = new FormCargo { MdiParent = FormParent };
            formCargo.Show();
        }

        public void AcionarRotinaFuncoes()
        {
            FormFuncao formFuncao = new FormFuncao { MdiParent = FormParent };
            formFuncao.Show();
        }

        public void AcionarRotinaOcorrencias()
        {
            FormOcorrencia formOcorrencia = new FormOcorrencia { MdiParent = FormParent };
            formOcorrencia.Show();
        }

        public void AcionarRotinaEscolaridades()
        {
            FormEscolaridade formEscolaridade = new FormEscolaridade { MdiParent = FormParent };
            formEscolaridade.Show();
        }

        public void AcionarRotinaFormacoes()
        {
            FormFormacao formFormacao = new FormFormacao() { MdiParent = FormParent };
            formFormacao.Show();
        }

        public void AcionarRotinaProfissoes()
        {
            FormProfissao formProfissao = new FormProfissao() { MdiParent = FormParent };
            formProfissao.Show();
        }

        public void AcionarRotinaMembros()
        {
            // Members and inactive members get the preferences, unlike the simple lookup forms
            // above, which are built with no arguments.
            FormMembro formMembro = new FormMembro(Preferencias) { MdiParent = FormParent };
            formMembro.Show();
        }

        public void AcionarRotinaInativos()
        {
            FormMembroInativo formMembroInativo = new FormMembroInativo(Preferencias) { MdiParent = FormParent };
            formMembroInativo.Show();
        }

        public void AcionarRotinaLivroOcorrencias()
        {
        }

        public void AcionarRotinaCartaoIdentificacao()
        {
            // The card, letter and certificate screens receive the viewer so they can produce
            // their printouts from inside the child window.
            FormCartaoIdentificacao formCartaoIdentificacao = new FormCartaoIdentificacao(ReportViewer, Preferencias)
            {
                MdiParent = FormParent,
            };
            formCartaoIdentificacao.Show();
        }

        public void AcionarRotinaEmissaoCartas()
        {
            FormCarta formCarta = new FormCarta(ReportViewer, Preferencias)
            {
                MdiParent = FormParent,
            };
            formCarta.Show();
        }

        public void AcionarRotinaCertificadoConsagracao()
        {
        }

        public void AcionarRotinaCertificadoCrianca()
        {
            FormCertificado formCertificado = new FormCertificado(ReportViewer, Preferencias)
            {
                MdiParent = FormParent,
            };
            formCertificado.Show();
        }

        public void AcionarRotinaPlanoDeContas()
        {
            // Opened without preferences or viewer, the same way as the simple lookup forms.
            FormPlanoConta formPlanoConta = new FormPlanoConta() { MdiParent = FormParent };
            formPlanoConta.Show();
        }

        public void AcionarRotinaMovimentoCaixa()
        {
            // The movement window needs a period before it can exist. A null from the shared
            // selector means no period was chosen, so nothing opens.
            Periodo periodo = SelecionadorDePeriodoSingleton.Instancia.SelecionarComReferencia();
            if (periodo != null)
            {
                FormMovimentoCaixa formMovimentoCaixa = new FormMovimentoCaixa(periodo, Preferencias) { MdiParent = FormParent };
                formMovimentoCaixa.Show();
            }
        }

        public void AcionarRotinaQuadroDizimistas()
        {
            // ShowDialog blocks until the year dialog is hidden, so Ano can be read right after.
            // The form is then closed explicitly, because a modal form is only hidden when its
            // dialog ends.
            FormSelecionarAno formSelecionarAno = new FormSelecionarAno();
            formSelecionarAno.ShowDialog();
            int ano = formSelecionarAno.Ano;
            formSelecionarAno.Close();
            // Only a positive year opens the grid. An Ano of 0 or below, for example when no year
            // was confirmed, leaves the routine without opening a window.
            if (ano > 0)
            {
                FormQuadroDizimistas formQuadroDizimistasDialog = new FormQuadroDizimistas(ano) { MdiParent = FormParent };
                formQuadroDizimistasDialog.Show();
            }
        }

        public void AcionarRotinaBensMoveis()
        {
            // Both patrimony screens take only the viewer, not the preferences.
            FormPatrimonioMovel formPatrimonioMovel = new FormPatrimonioMovel(ReportViewer) { MdiParent = FormParent };
            formPatrimonioMovel.Show();
        }

        public void AcionarRotinaBensImoveis()
        {
            FormPatrimonioImovel formPatrimonioImovel = new FormPatrimonioImovel(ReportViewer) { MdiParent = FormParent };
            formPatrimonioImovel.Show();
        }

        public void AcionarRotinaAgendaCalendario()
        {
            FormAgenda formAgenda = new FormAgenda() { MdiParent = FormParent };
            formAgenda.Show();
        }

        public void AcionarRotinaAgendaLista()
        {
            FormAgendaGrade formAgendaGrade = new FormAgendaGrade() { MdiParent = FormParent };
            formAgendaGrade.Show();
        }

        #endregion Rotinas

        #region Relatorios

        /// <summary>
        /// Each report routine builds a fresh MontadorDeRelatorios from the current preferences and
        /// viewer and awaits it. Any failure while building the report surfaces through the
        /// returned Task to the caller.
        /// </summary>
        public async Task AcionarRotinaRelatorioDeIgrejas()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeIgrejas();
        }

        public async Task AcionarRotinaRelatorioDeCargos()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeCargos();
        }

        public async Task AcionarRotinaRelatorioDeFuncoes()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeFuncoes();
        }

        public async Task AcionarRotinaRelatorioDeOcorrencias()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeOcorrencias();
        }

        public async Task AcionarRotinaRelatorioDeEscolaridades()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeEscolaridades();
        }

        public async Task AcionarRotinaRelatorioDeFormacoes()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeFormacoes();
        }

        public async Task AcionarRotinaRelatorioDeProfissoes()
        {
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeProfissoes();
        }

        public void AcionarRotinaRelatorioDeMembros()
        {
            // The filter dialog is modal. A form shown with ShowDialog is not disposed when it
            // closes, so the using block releases it once the user finishes.
            using (FormRelatorioMembros formRelatorioMembro = new FormRelatorioMembros(ReportViewer, Preferencias))
            {
                formRelatorioMembro.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDeObreiros()
        {
            using (FormRelatorioObreiros formRelatorioObreiro = new FormRelatorioObreiros(ReportViewer, Preferencias))
            {
                formRelatorioObreiro.ShowDialog();
            }
        }

        public async Task AcionarRotinaRelatorioDeFichaDeMembro()
        {
            // The picker lists only active members allowed by the permission filter. Mostrar
            // returns null when nothing was chosen, and the routine then ends without building a
            // report.
            SelecionadorMembroDialog selecionador = new SelecionadorMembroDialog(Preferencias);
            Membro membro = selecionador.Mostrar(TipoSituacao.Ativos, FiltroPermissao.Permitidos);
            if (membro == null) return;
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeFichaDeMembro(membro);
        }

        public async Task AcionarRotinaRelatorioDeFichaVELTAVEX()
        {
            // Same selection flow as the member record, but the chosen member is sent to the
            // VELTAVEX record layout.
            SelecionadorMembroDialog selecionador = new SelecionadorMembroDialog(Preferencias);
            Membro membro = selecionador.Mostrar(TipoSituacao.Ativos, FiltroPermissao.Permitidos);
            if (membro == null) return;
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeFichaVELTAVEX(membro);
        }

        public async Task AcionarRotinaRelatorioDeFichaRALVAVEX()
        {
            // Same selection flow again, this time ending in the RALVAVEX record layout.
            SelecionadorMembroDialog selecionador = new SelecionadorMembroDialog(Preferencias);
            Membro membro = selecionador.Mostrar(TipoSituacao.Ativos, FiltroPermissao.Permitidos);
            if (membro == null) return;
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDeFichaRALVAVEX(membro);
        }

        public void AcionarRotinaRelatorioDeAniversariantes()
        {
            using (FormRelatorioAniversariantes formRelatorioAniversariantes =
                new FormRelatorioAniversariantes(ReportViewer, Preferencias))
            {
                formRelatorioAniversariantes.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDeAgenda()
        {
            using (FormRelatorioAgenda formRelatorioAgenda =
                new FormRelatorioAgenda(ReportViewer, Preferencias))
            {
                formRelatorioAgenda.ShowDialog();
            }
        }

        public async Task AcionarRotinaRelatorioPlanoDeContas()
        {
            // Built directly with no filter dialog, like the register reports above.
            await new MontadorDeRelatorios(Preferencias, ReportViewer).MontarRelatorioDePlanoDeContas();
        }

        public void AcionarRotinaRelatorioDeEntradasESaidas()
        {
            // Both financial reports and the tithers grid report gather their own filters inside a
            // modal dialog that receives the viewer and preferences.
            using (FormRelatorioFinanceiroSimplicado formRelatorioFinanceiroSimplicado =
                new FormRelatorioFinanceiroSimplicado(ReportViewer, Preferencias))
            {
                formRelatorioFinanceiroSimplicado.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDeContribuicaoIndividual()
        {
            using (FormRelatorioFinanceiroIndividualSimplificado formRelatorioFinanceiroIndividualSimplicado =
                new FormRelatorioFinanceiroIndividualSimplificado(ReportViewer, Preferencias))
            {
                formRelatorioFinanceiroIndividualSimplicado.ShowDialog();
            }
        }
        public void AcionarRotinaRelatorioDeQuadroDizimistas()
        {
            // Unlike AcionarRotinaQuadroDizimistas, no year is asked for here. The dialog is
            // opened directly and handles its own input.
            using (FormRelatorioQuadroDizimistasSimplificado formRelatorioQuadroDizimistasSimplificado =
                new FormRelatorioQuadroDizimistasSimplificado(ReportViewer, Preferencias))
            {
                formRelatorioQuadroDizimistasSimplificado.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDeBensMoveis()
        {
            // The patrimony report dialogs get only the viewer and are disposed by using once they
            // close.
            using (FormRelatorioPatrimonioBensMoveis relatorioBensMoveis = new FormRelatorioPatrimonioBensMoveis(ReportViewer))
            {
                relatorioBensMoveis.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDeBensImoveis()
        {
            using (FormRelatorioPatrimonioBensImoveis relatorioBensImoveis = new FormRelatorioPatrimonioBensImoveis(ReportViewer))
            {
                relatorioBensImoveis.ShowDialog();
            }
        }

        #endregion Relatorios

        #region Utilitarios

        public void AcionarMenuUtilitarioImportacaoCadastros()
        {
            // The import utility opens as an ordinary non-modal MDI child, with no preferences or
            // viewer passed in.
            FormUtilitarioImportacao formUtilitarioImportacao = new FormUtilitarioImportacao() { MdiParent = FormParent };
            formUtilitarioImportacao.Show();
        }

        #endregion Utilitarios
    }
}
