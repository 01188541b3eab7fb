/*
 * Builds DevExpress reports for the convention module and hands them to the injected viewer. Each
 * public method sets the ribbon state manager to an infinite-progress "Preparando..." state,
 * queries its data and builds the report inside Task.Run, then shows the report in a continuation
 * scheduled on the caller's synchronization context, but only if the task did not fault and
 * returned a non-null report. The two ficha methods first open a member selection dialog on the
 * calling thread and stop if nothing is chosen. MontarRelatorioFichaRALVAVEX is the only method
 * that calls ChangeState with RibbonState.Normal.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Convencao.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Convencao
{
    internal class GerenciadorDeRelatoriosConvencao
    {

        #region Dependências 

        /// <summary>
        /// Supplies the ribbon StateManager, the logo image and the company name that most reports
        /// receive in their constructors.
        /// </summary>
        private IPreferencias _preferencias;
        /// <summary>
        /// Target of every MostrarRelatorio call; it is reached only from continuations that run on
        /// the captured synchronization context.
        /// </summary>
        private IReportViewer _viewer;

        #endregion

        #region Construtores 

        /// <summary>
        /// Both dependencies are stored as given, and every report method dereferences
        /// _preferencias and _viewer, so neither may be null.
        /// </summary>
        public GerenciadorDeRelatoriosConvencao(IPreferencias preferencias, IReportViewer viewer)
        {
            this._preferencias = preferencias;
            this._viewer = viewer;
        }

        #endregion

        #region Interface Pública 

        /// <summary>
        /// Private despite its region; every caller here passes only a report and a title, so
        /// callCreateDocument is always true when forwarded to the viewer.
        /// </summary>
        private void MostrarRelatorio(XtraReport report, string titulo, bool callCreateDocument = true)
        {
            _viewer.Show(report, titulo, callCreateDocument);
        }

        /// <summary>
        /// Must be called from a thread that has a SynchronizationContext (the UI thread):
        /// TaskScheduler.FromCurrentSynchronizationContext throws InvalidOperationException
        /// otherwise. Awaiting the ContinueWith task means the returned Task completes only after
        /// the report is shown or skipped. An exception from the query faults the inner task, and
        /// the continuation skips it without rethrowing, so the caller's await still completes
        /// normally.
        /// </summary>
        public async Task MontarRelatorioDeCampos()
        {
            // Set before the background work starts so the progress indicator is visible while the
            // query runs.
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await Task.Run(() =>
            {
                // ToList runs the query on the thread-pool thread, so the data is fully loaded
                // before the report reaches the UI thread.
                var itens = new ControladorCampo().Consultar().ToList();

                var report = new ReportCampos(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                // IsFaulted is checked first so that p.Result, which rethrows a fault, is read
                // only on a successful task.
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de campos");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeIgrejas()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                // Unlike the field report, the result is bound as returned without ToList, so how
                // it is enumerated is left to what Consultar returns.
                var itens = new ControladorIgrejaDto().Consultar();

                var report = new ReportIgrejas(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de igrejas");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeCargos()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                // Same pattern as the field report: materialized on the background thread and
                // bound to ReportCargos.
                var itens = new ControladorCargo().Consultar().ToList();

                var report = new ReportCargos(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de cargos");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeFuncoes()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                var itens = new ControladorFuncao().Consultar().ToList();

                var report = new ReportFuncoes(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de funções");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeEscolaridades()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                var itens = new ControladorEscolaridade().Consultar().ToList();

                var report = new ReportEscolaridades(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de escolaridades");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeFormacoes()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                var itens = new ControladorFormacao().Consultar().ToList();

                var report = new ReportFormacoes(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de formações");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async System.Threading.Tasks.Task MontarRelatorioDeProfissoes()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                // Bound without ToList, as in the church report.
                var itens = new ControladorProfissao().Consultar();

                var report = new ReportProfissoes(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de profissões");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async Task MontarRelatorioDeOcorrencias()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                var itens = new ControladorOcorrencia().Consultar().ToList();

                var report = new ReportOcorrencias(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de ocorrências");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// The dialog opens before the progress state is set, so cancelling it returns without
        /// touching the ribbon.
        /// </summary>
        public async Task MontarRelatorioFichaVeltavex()
        {
            var selecionador = new SelecionadorMembroDialog();

            // Only active members (TipoSituacao.Ativos) are offered; a null result means the user
            // made no selection.
            var membroSelecionado = selecionador.Mostrar(TipoSituacao.Ativos);

            if (membroSelecionado is null) return;

            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                if (membroSelecionado is not null)
                {
                    // The report receives a one-element list, so its detail band prints only the
                    // selected member.
                    var lstMembros = new List<Membro>();

                    lstMembros.Add(membroSelecionado);

                    // Walks membroSelecionado.Igreja.Campo.CampoId to find the seat church of the
                    // member's field. A null anywhere on that chain throws inside the task, which
                    // faults it, and then no report is shown.
                    var report = new ReportFichaVeltavex(new ControladorIgreja().BuscarIgrejaSedeDoCampo(membroSelecionado.Igreja.Campo.CampoId))
                    {
                        DataSource = lstMembros
                    };

                    return report;
                }

                return null;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Ficha VELTAVEX");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// The four optional arguments go straight to the ReportFichaRalvavex constructor. For
        /// example, calling with imprimirParaConsagracao true, cargoPastor true and a date prints
        /// the consecration variant; with the defaults, dataConsagracao is null and local is empty.
        /// </summary>
        public async Task MontarRelatorioFichaRALVAVEX(bool imprimirParaConsagracao = false, bool cargoPastor = false, DateTime? dataConsagracao = null, string local = "")
        {
            var selecionador = new SelecionadorMembroDialog();

            var membroSelecionado = selecionador.Mostrar(TipoSituacao.Ativos);

            if (membroSelecionado is null) return;

            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                if (membroSelecionado is not null)
                {
                    // May return null. The null is still passed to the report constructor below;
                    // only the pastor lookup is skipped.
                    var igrejaSede = new ControladorIgreja().BuscarIgrejaSedeDoCampo(membroSelecionado.Igreja.Campo.CampoId);

                    // The pastor is looked up only when a seat church exists and its CodigoPastor
                    // is positive. A code of 0 leaves NomePastor as loaded.
                    if (igrejaSede is not null && igrejaSede.CodigoPastor > 0)
                    {
                        // The pastor is fetched by the member id stored on the church, and only
                        // the name is copied onto igrejaSede before it is handed to the report.
                        var pastor = new ControladorMembroDto().ConsultarPorId(igrejaSede.CodigoPastor);

                        if (pastor is not null)
                        {
                            igrejaSede.NomePastor = pastor.Nome;
                        }
                    }

                    var lstMembros = new List<Membro>();

                    lstMembros.Add(membroSelecionado);

                    var report = new ReportFichaRalvavex(igrejaSede, imprimirParaConsagracao, cargoPastor, dataConsagracao, local)
                    {
                        DataSource = lstMembros
                    };

                    return report;
                }

                return null;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Ficha RALVAVEX");
                }

                // Runs after the show-or-skip decision, so the ribbon returns to "Pronto." even
                // when the task faulted or produced no report.
                _preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// reuniao must be non-null: its ReuniaoId is read inside the task, and a null would fault
        /// the task and leave the report unshown.
        /// </summary>
        public async Task MontarRelatorioResultadoReuniao(ReuniaoDto reuniao)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                IList<InscricaoDto> itens = null;
                Reuniao reuniaoDesc = null;

                // Both controllers share one unit of work. The inscriptions are materialized with
                // ToList before the using block disposes it.
                using (var und = new UnidadeDeTrabalho())
                {
                    // Only inscriptions with Quitado set are kept, so the result lists paid
                    // registrations only.
                    itens = new ControladorInscricaoDto(und).ListarTodos(reuniao.ReuniaoId).Where(x => x.Quitado).ToList();
                    reuniaoDesc = new ControladorReuniao(und).ConsultarPorId(reuniao.ReuniaoId);
                }

                // Visitor inscriptions take their display name from Visitante, which must then be
                // non-null or the task faults.
                foreach (var item in itens)
                {
                    // Only a value that is exactly true copies the visitor's name; any other value
                    // keeps the inscription's own Nome.
                    if (item.EhVisitante is true)
                    {
                        item.Nome = item.Visitante.Nome;
                    }
                }

                // Sorting happens after the visitor names are copied, so visitors are placed by
                // their own names. For example, a visitor "Ana" sorts before a member "Bruno" even
                // if the inscription's original Nome differed.
                itens = itens.OrderBy(x => x.Nome).ToList();

                // The report receives both the DTO passed in and the Reuniao entity loaded from
                // the unit of work.
                var report = new ReportResultadoReuniao(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, reuniao, reuniaoDesc)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de resultado de reunião");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// With a null reuniao, every field president is listed; otherwise only those present at
        /// that meeting are listed.
        /// </summary>
        public async System.Threading.Tasks.Task MontarRelatorioPresidentesDeCampo(ReuniaoDto reuniao)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                var ctrl = new ControladorPresidente();

                IList<MembroDto> itens;

                if (reuniao is not null)
                {
                    itens = ctrl.ConsultarPresidentesPresentes(reuniao);
                }
                else
                {
                    itens = ctrl.ConsultarPresidentes();
                }

                // reuniao is passed on even when null, so the report must handle a missing
                // meeting.
                var report = new ReportListagemPresidentes(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, reuniao)
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de presidentes de campo");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        public async Task MontarRelatorioPresidentesDeCampoComFoto(ReuniaoDto reuniao)
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                // Always uses ConsultarPresidentes, the full list, and builds ReportPresidente
                // without the logo and company name that the other reports take.
                var itens = new ControladorPresidente().ConsultarPresidentes();

                var report = new ReportPresidente()
                {
                    DataSource = itens
                };

                return report;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de presidentes de campo");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        #endregion

        /// <summary>
        /// The task yields a null report, so the continuation's null check means MostrarRelatorio
        /// is never reached from this method.
        /// </summary>
        private async System.Threading.Tasks.Task MontarRelatorioStub()
        {
            _preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");

            await System.Threading.Tasks.Task.Run(() =>
            {
                return (DevExpress.XtraReports.UI.XtraReport)null;

            }).ContinueWith((p) =>
            {
                if (p.IsFaulted == false && p.Result != null)
                {
                    MostrarRelatorio(p.Result, "Relatório de ...");
                }
            },
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            );
        }
    }
}
