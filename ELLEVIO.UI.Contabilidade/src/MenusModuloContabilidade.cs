/*
 * Opens the accounting module's screens, dialogs and reports for a host menu. The constructor
 * stores preferences, a parent form and a report viewer, and every routine draws on them. Forms
 * meant to stay open next to others are shown non-modally as MDI children of FormParent. Dialogs
 * are shown modally inside using blocks, so they are disposed once closed. Routines tied to a
 * period or fiscal year first ask the user through a selector and open nothing when the choice is
 * cancelled. The async report routines load data on a worker thread, then build the report and
 * hand it to ReportViewer with a title.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Contabilidade.Consultas;
using ELLEVIO.UI.Contabilidade.Forms;
using ELLEVIO.UI.Contabilidade.Forms.Integracao;
using ELLEVIO.UI.Contabilidade.Reports;
using ELLEVIO.UI.Shared;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class MenusModuloContabilidade : IAcionadorDeMenus
    {
        /// <summary>
        /// Supplies the logo image and company name printed on every report built here, and the
        /// ribbon state manager used by the LCDPR export; it is also passed to several report
        /// dialogs.
        /// </summary>
        public IPreferencias Preferencias { get; private set; }
        /// <summary>
        /// Container for each non-modal form opened below through MdiParent.
        /// </summary>
        public Form FormParent { get; private set; }
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// The three arguments are stored without checks and are only used later, when a routine
        /// runs.
        /// </summary>
        public MenusModuloContabilidade(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        public void AcionarRotinaPlanoDeContas()
        {
            // Shown non-modally, so the method returns at once and the form stays open. There is
            // no using block, because disposing it here would close it.
            new FormContaContabil() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaHistoricosContabeis()
        {
            new FormHistoricoContabil() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaClassificacoesContabeis()
        {
            new FormClassificacaoContabil() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentos(ITelaCadastro telaCadastroPessoa)
        {
            // A null period, as the check below treats it, means the selection was not made and
            // nothing opens.
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                // The form receives this menu instance and the person-registration screen along
                // with the chosen period.
                new FormLancamentoContabil(periodo, this, telaCadastroPessoa) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaLancamentosNoIntervalo()
        {
            // The selector returns a tuple, and the dates are only used when Selecionado is true,
            // so a cancelled choice opens nothing.
            var (DataDe, DataAte, Selecionado) = new SelecionadorDeIntervalo().Selecionar();

            if (Selecionado)
            {
                // Uses the interval overload of the form, which takes converted start and end
                // dates and no registration screen.
                new FormLancamentoContabil(DataDe.ToDateTime(), DataAte.ToDateTime(), this) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaLancamentoPartidaSimples()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                // Opened modally in add mode with no existing entry, fixed to the chosen period.
                // The using block disposes the dialog when it closes.
                using (var frm = new FormLancamentoContabilNovo(null, ModoTela.Adicionar, null, periodo: periodo))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaLancamentoPartidaDobrada()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                // Same flow as the single-entry routine above, but with the double-entry form.
                using (var frm = new FormLancamentoContabilNovoPartidaDobrada(null, ModoTela.Adicionar, null, periodo: periodo))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaConsultaSaldoDeConta()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                // Modal, so this call blocks until the user closes the query.
                using (FormConsultaSaldoDeConta frm = new FormConsultaSaldoDeConta(periodo))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaConsultaSaldosMensais()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                using (FormConsultaSaldosMensais frm = new FormConsultaSaldosMensais(periodo))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaConsultaFechamentoPlanoDeContas()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                using (FormConsultaFechamentoDoPlanoDeContas frm = new FormConsultaFechamentoDoPlanoDeContas(periodo))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaConsultaRazaoAnalitico()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                // Unlike the balance queries above, this one opens non-modally as an MDI child and
                // is not disposed here.
                new FormConsultaRazaoAnalitico(periodo) { MdiParent = FormParent }.Show();
            }
        }

        /// <summary>
        /// A year of 0, the default, makes the routine ask for one, starting from the previous
        /// year. A caller passing a non-zero year skips the prompt entirely.
        /// </summary>
        public async Task AcionarRotinaExportacaoLancamentosParaLCDPR(int exercicio = 0)
        {
            if (exercicio == 0)
            {
                exercicio = new SelecionadorExercicio().Selecionar(TipoExercicio.Anterior);
            }

            //Se o usuario cancelou o form nada é executado
            if (exercicio == 0)
                return;

            // Builds the confirmation text, which warns that entries exported earlier will be
            // erased by this run.
            var msg = new StringBuilder();
            msg.AppendLine("Confirma exportação dos lançamentos para o Livro Digital do Produtor Rural?");
            msg.AppendLine("");
            msg.Append("AVISO: Todos os lançamentos previamente exportados serão apagados!");

            // Only a Yes answer starts the export, and any other result returns without changes.
            if (CustomMessageBox.Instance.ShowQuestionMessage(msg.ToString(), "Exportar lançamentos para Livro Digital do Produtor Rural?") == DialogResult.Yes)
            {
                // The ribbon is set to InfiniteProgress before the background work starts, and both paths
                // below put it back to Normal. Any new exit path inside the try has to reset the
                // state as well, or the ribbon stays busy.
                Preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, $"Exportando lançamentos do exercício {exercicio} para o Livro Digital do Produtor Rural...");
                try
                {
                    // The export runs on a worker thread so the window stays responsive. The await
                    // resumes in the caller's context, so the ribbon and message box calls after
                    // it run there.
                    int postAffected = await Task.Run(() => new ControladorLancamentoContabil().ExportarParaLCDPR(exercicio));
                    Preferencias.StateManager.ChangeState(RibbonState.Normal);
                    // The count returned by the export is shown as is. For example, a result of
                    // 120 reports 120 exported entries.
                    CustomMessageBox.Instance.ShowInformationMessage($"Exportação realizada com sucesso!\n\n{postAffected} lançamentos exportados.");
                }
                catch (Exception ex)
                {
                    // Exceptions from the worker surface here through the await. The ribbon is
                    // reset before the error handler runs.
                    Preferencias.StateManager.ChangeState(RibbonState.Normal);
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }

        public void AcionarRotinaCadastroImoveisLCDPR()
        {
            new FormImovel() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentosNoCaixaLCDPR()
        {
            Periodo periodo = new SelecionadorPeriodo().Selecionar();

            if (periodo != null)
            {
                new FormDemonstrativo(periodo) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaLancamentosNoCaixaLCDPRNoExercicio()
        {
            // Suggests the previous year before June and the current year from June on. In May
            // (month 5) the selector starts on Anterior, and in June (month 6) it starts on Atual.
            TipoExercicio TipoExercicio = DateTime.Now.Month < 6 ? TipoExercicio.Anterior : TipoExercicio.Atual;
            int exercicio = new SelecionadorExercicio().Selecionar(TipoExercicio);

            // Only a positive year opens the statement, and a cancelled selection skips it.
            if (exercicio > 0)
            {
                // Uses the year overload of FormDemonstrativo rather than the period overload used
                // in the routine above.
                new FormDemonstrativo(exercicio) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaResumoAnualLCDPR()
        {
            // Same June cutoff as the cash-entry routine above.
            TipoExercicio TipoExercicio = DateTime.Now.Month < 6 ? TipoExercicio.Anterior : TipoExercicio.Atual; 
            int exercicio = new SelecionadorExercicio().Selecionar(TipoExercicio);

            if (exercicio > 0)
            {
                // The annual summary dialog receives the viewer and preferences so it can show its
                // own reports.
                using (FormConsultaLcdprAnual frm = new FormConsultaLcdprAnual(exercicio, ReportViewer, Preferencias))
                {
                    frm.ShowDialog();
                }
            }
        }

        public void AcionarRotinaGeracaoDeArquivoLCDPR()
        {
            // No year is chosen here. The dialog itself receives the viewer and preferences.
            using (FormGerarArquivoLcdpr frm = new FormGerarArquivoLcdpr(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaGruposContabeis()
        {
            new FormGrupoContabil() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaIndices()
        {
            new FormIndiceContabil() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentosDeIndices()
        {
            new FormLancamentoIndice() { MdiParent = FormParent }.Show();
        }

        public async Task AcionarRotinaRelatorioPlanoDeContas()
        {
            // ToList inside Task.Run forces the query to execute on the worker thread, so the
            // report gets a materialized list instead of a deferred query.
            var lista = await Task.Run(() => new ControladorContaContabil().Consultar().ToList());
            // Every report here gets the same logo and company name from the preferences.
            var rel = new ReportPlanoContas(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial)
            {
                DataSource = lista
            };
            ReportViewer.Show(rel, "Plano de contas contábil");
        }

        public async Task AcionarRotinaRelatorioHistoricos()
        {
            var lista = await Task.Run(() => new ControladorHistoricoContabil().Consultar().ToList());
            var rel = new ReportHistoricos(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial)
            {
                DataSource = lista
            };

            ReportViewer.Show(rel, "Históricos contábeis");
        }

        public async Task AcionarRotinaRelatorioListaParaConferencia(Periodo periodo)
        {
            // The period is not null-checked and must be supplied by the caller, since its month
            // name is read below.
            var lista = await Task.Run(() => new ControladorLancamentoContabil().ConsultarPorPeriodoERetornarDto(periodo));

            var rel = new ReportListaParaConferencia(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            // The period label is filled after construction, because the report's constructor
            // takes only the logo and company name.
            rel.lblPeriodo.Text = periodo.NomeDoMes;
            rel.DataSource = lista;
            ReportViewer.Show(rel, "Lista para conferência");
        }

        public void AcionarRotinaRelatorioDiario()
        {
            using (FormRelatorioDiario frm = new FormRelatorioDiario(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioRazao()
        {
            using (FormRelatorioRazaoAnalitico frm = new FormRelatorioRazaoAnalitico(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioBalancete()
        {
            using (FormRelatorioBalancete frm = new FormRelatorioBalancete(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioBalancoPatrimonial()
        {
            using (FormRelatorioBalancoPatrimonial frm = new FormRelatorioBalancoPatrimonial(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDRE()
        {
            using (FormRelatorioDRE frm = new FormRelatorioDRE(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDLPA()
        {
            using (FormRelatorioDLPA frm = new FormRelatorioDLPA(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioTermoDeAbertura()
        {
            using (FormTermoAbertura frm = new FormTermoAbertura(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioTermoDeEncerramento()
        {
            using (FormTermoEncerramento frm = new FormTermoEncerramento(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public async Task AcionarRotinaRelatorioRelacaoDeParticipantesComCadastroIncompleto()
        {
            // The cutoff here is May, not June. In April (month 4) the previous year is offered,
            // and from May the current one.
            TipoExercicio TipoExercicio = DateTime.Now.Month < 5 ? TipoExercicio.Anterior : TipoExercicio.Atual;
            int exercicio = new SelecionadorExercicio().Selecionar(TipoExercicio);

            // A year of 0 means nothing was chosen, so no data is loaded.
            if (exercicio == 0)
                return;

            var lista = await Task.Run(() => new ControladorDemonstrativo().ConsultarParticipantesComCadastroIncompleto(exercicio));
            var rel = new ReportParticipanteCadastroIncompleto(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial)
            {
                DataSource = lista
            };

            ReportViewer.Show(rel, "Relatório de participantes com cadastro incompleto");
        }

        public async Task AcionarRotinaRelatorioClassificacoesContabeis(bool ordemAlfabetica)
        {
            // Filters to the logged-in branch and turns off change tracking before ToList. The
            // query therefore runs on the worker thread and returns entities the context does not
            // track.
            var lista = await Task.Run(() => new ControladorClassificacaoContabil().Consultar()
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).AsNoTracking().ToList());

            // Both branches show the same list under the same title, and only the report class
            // differs.
            if (ordemAlfabetica)
            {
                var rel = new ReportClassificacoesContabeis(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial)
                {
                    DataSource = lista
                };
                ReportViewer.Show(rel, "Relatório de classificações contábeis");
            }
            else
            {
                var rel = new ReportClassificacoesContabeisOrdemCodigo(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial)
                {
                    DataSource = lista
                };
                ReportViewer.Show(rel, "Relatório de classificações contábeis");
            }
        }

        public void AcionarRotinaRelatorioLancamentosLCDPR()
        {
            // Modal dialog that builds the LCDPR statement report through the shared viewer.
            using (FormRelatorioDemonstrativoLCDPR frm = new FormRelatorioDemonstrativoLCDPR(ReportViewer, Preferencias))
            {
                frm.ShowDialog();
            }
        }

        public void AcionarRotinaRelacaoContaBancariaXContaContabil()
        {
            // Non-modal MDI child, like the registration screens above.
            new FormRelacaoContaBancariaXPlanoConta { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaRelacaoPessoaXParticipante()
        {
            new FormRelacaoPessoaXParticipante { MdiParent = FormParent }.Show();
        }


        public void AcionarRotinaImportacaoElmeza(IRibbonStateManager stateManager)
        {
            // Uses the state manager passed in by the caller, not Preferencias.StateManager.
            new FormImportacaoElmeza(stateManager) { MdiParent = FormParent }.Show();
        }
    }
}
