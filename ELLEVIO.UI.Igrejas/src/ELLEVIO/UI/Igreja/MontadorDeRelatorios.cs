/*
 * Builds DevExpress reports for the church module and shows them through the injected viewer,
 * keeping the ribbon busy while the work runs. Each public method sets the ribbon to
 * InfiniteProgress, loads its data on a pool thread, gets a fresh handler chain from
 * FabricaDeGerenciadorDeRelatorio.Criar and asks it for the report. Back on the calling context,
 * it restores the ribbon and then either shows the report or passes the error to TratadorDeErro.
 * The igrejas report uses await with try/catch, while the others chain ContinueWith onto the UI
 * synchronization context. The member-sheet methods also load the church with id 1 and pass it as
 * the headquarters.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Igreja
{
    /// <summary>
    /// Holds no state between calls beyond the two injected services, so each call runs its own
    /// query and chain. Calls share only the ribbon state: when two overlap, the first to finish
    /// sets it back to Normal while the other is still working.
    /// </summary>
    public class MontadorDeRelatorios
    {
        /// <summary>
        /// Source of StateManager, which every method switches to InfiniteProgress on entry and
        /// back to Normal when it finishes.
        /// </summary>
        private IPreferencias _preferencias;
        /// <summary>
        /// Receives every finished report through MostrarRelatorio.
        /// </summary>
        private IReportViewer _viewer;

        /// <summary>
        /// Stores both services as given, without null checks; a null one fails only when a method
        /// first uses it.
        /// </summary>
        public MontadorDeRelatorios(IPreferencias preferencias, IReportViewer viewer)
        {
            _preferencias = preferencias;
            _viewer = viewer;
        }

        /// <summary>
        /// Single path to the viewer; callCreateDocument is passed through unchanged, and every
        /// caller here keeps its default of true.
        /// </summary>
        private void MostrarRelatorio(XtraReport report, string titulo, bool callCreateDocument = true)
        {
            _viewer.Show(report, titulo, callCreateDocument);
        }


        /// <summary>
        /// Unlike the other methods, it calls Criar on the calling thread between the two
        /// pool-thread steps, so the chain reads Preferencias there; the query and the layout still
        /// run off that thread.
        /// </summary>
        public async Task MontarRelatorioDeIgrejas()
        {
            try
            {
                _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

                var dados = await Task.Run(() => new ControladorIgrejaDto().Consultar());

                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();

                var report = await Task.Run(() => gerenciador.MontarRelatorioIgrejas(dados));

                // When a synchronization context was captured, the code after the await resumes on
                // it, so the viewer is called from the thread that started the method.
                MostrarRelatorio(report, "Relatório de igrejas");

                // The reset comes after Show, so if Show throws, the catch below performs it
                // instead.
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                // Restores the ribbon before handling the error, which covers failures from the
                // query, the factory, the layout or the viewer alike.
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Query, chain creation and layout all run on a pool thread. The continuation always frees
        /// the ribbon; a faulted task shows nothing and its exception is handed to TratadorDeErro.
        /// </summary>
        public async Task MontarRelatorioDeCargos()
        {
            // Must be called from a thread with a synchronization context, because
            // FromCurrentSynchronizationContext below throws InvalidOperationException otherwise.
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            // The awaited task is the continuation, not the pool work, so the method completes
            // only after the ribbon is reset and the report is shown; an exception thrown inside
            // the continuation itself, such as one from the viewer, faults the returned task.
            await Task.Run(() =>
            {
                var dados = new ControladorCargo().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioCargos(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de cargos");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public async Task MontarRelatorioDeFuncoes()
        {
            // Same shape as MontarRelatorioDeCargos, using ControladorFuncao data and
            // MontarRelatorioFuncoes.
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorFuncao().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioFuncoes(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                // GetBaseException unwraps the task's AggregateException down to its innermost
                // exception, so TratadorDeErro receives the error that Consultar or the builder
                // threw rather than the wrapper; a null report skips the viewer without any
                // message.
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de funções");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Same pattern, for ControladorOcorrencia data.
        /// </summary>
        public async Task MontarRelatorioDeOcorrencias()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorOcorrencia().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioOcorrencias(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de ocorrências");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }



        /// <summary>
        /// Same pattern, for ControladorEscolaridade data.
        /// </summary>
        public async Task MontarRelatorioDeEscolaridades()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorEscolaridade().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioEscolaridades(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de escolaridades");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Same pattern, for ControladorFormacao data; the window title names academic formations.
        /// </summary>
        public async Task MontarRelatorioDeFormacoes()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorFormacao().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioFormacoes(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de formações acadêmicas");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Same pattern, for ControladorProfissao data.
        /// </summary>
        public async Task MontarRelatorioDeProfissoes()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorProfissao().Consultar();
                var gerenciador = ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica.FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioProfissoes(dados);
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de profissões");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Builds a sheet for one member, passing it to the builder as a one-item list together
        /// with the headquarters church.
        /// </summary>
        public async Task MontarRelatorioDeFichaDeMembro(Model.Igrejas.Membro membro)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                // The church with id 1 is loaded as the headquarters; if the lookup returns null,
                // that null is passed on to the builder.
                var igrejaSede = new ControladorIgreja().ConsultarPorId(1);
                var dados = new List<Model.Igrejas.Membro>();
                dados.Add(membro);
                var profissoes = new ControladorProfissao().Consultar();

                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioFichaDeMembro(dados, igrejaSede);

            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Ficha de membro");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Same inputs as the member sheet, built by MontarRelatorioFichaVeltavex.
        /// </summary>
        public async Task MontarRelatorioDeFichaVELTAVEX(Model.Igrejas.Membro membro)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var igrejaSede = new ControladorIgreja().ConsultarPorId(1);
                var dados = new List<Model.Igrejas.Membro>();
                dados.Add(membro);
                var profissoes = new ControladorProfissao().Consultar();

                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioFichaVeltavex(dados, igrejaSede);

            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Ficha VELTAVEX");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Like the other sheets, but first copies the pastor's name into the headquarters record
        /// before building.
        /// </summary>
        public async Task MontarRelatorioDeFichaRALVAVEX(Model.Igrejas.Membro membro)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var igrejaSede = new ControladorIgreja().ConsultarPorId(1);

                // With the null-conditional, a missing church compares as null > 0, which is
                // false, so the lookup is skipped; a CodigoPastor of 0 or less also skips it.
                // Example: CodigoPastor 7 loads member 7 and, if found, sets NomePastor to its
                // Nome, while a miss leaves NomePastor as the church record had it.
                if (igrejaSede?.CodigoPastor > 0)
                {
                    var pastor = new ControladorMembroDto().ConsultarPorId(igrejaSede.CodigoPastor);
                    if (pastor != null)
                    {
                        igrejaSede.NomePastor = pastor.Nome;
                    }
                }

                var dados = new List<Model.Igrejas.Membro>();
                dados.Add(membro);
                var profissoes = new ControladorProfissao().Consultar();
                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioFichaRalvavex(dados, igrejaSede);

            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Ficha RALVAVEX");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Same pattern, for ControladorConta data and the chart of accounts.
        /// </summary>
        public async Task MontarRelatorioDePlanoDeContas()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                var dados = new ControladorConta().Consultar();
                var gerenciador = FabricaDeGerenciadorDeRelatorio.Criar();
                return gerenciador.MontarRelatorioPlanoContas(dados);

            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (task.IsFaulted)
                    TratadorDeErro.Instancia.Tratar(task.Exception.GetBaseException());
                else if (task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de plano de contas");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private async Task MontarRelatorioStub()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run<XtraReport>(() =>
            {
                return (XtraReport)null;
            }).ContinueWith(task =>
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal);
                if (!task.IsFaulted && task.Result != null)
                    MostrarRelatorio(task.Result, "Relatório de ...");
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


    }
}
