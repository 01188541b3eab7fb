/*
 * Holds three report forms for church members: a general list, a list of workers that reuses it,
 * and a birthday list. Each Preparar first reads the chosen church, position and other options
 * from the controls. It then returns a closure that queries RepositorioMembroDto inside a
 * UnidadeDeTrabalho, sorts in memory, and hands the rows to the report manager from
 * FabricaDeGerenciadorDeRelatorio. FormRelatorioObreiros changes only the query, through the
 * virtual Consultar, and the printed title. Church and position ids are passed as 0 when nothing
 * is picked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    /// <summary>Members of a church (or all) and position, in the situation and order chosen.</summary>
    public class FormRelatorioMembros : FormRelatorioIgreja
    {
        /// <summary>
        /// Supplies the CPF masking and per-congregation permission settings used when the report
        /// is prepared.
        /// </summary>
        private readonly IPreferencias _preferencias;
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Model.Igrejas.Cargo> _cargo;
        private readonly ComboBoxEdit cboSituacao, cboOrdem;

        public FormRelatorioMembros(IReportViewer viewer, IPreferencias preferencias) : this(viewer, preferencias, "Relatório de membros")
        {
        }

        /// <summary>
        /// Protected so FormRelatorioObreiros can reuse the same fields and layout under its own
        /// title.
        /// </summary>
        protected FormRelatorioMembros(IReportViewer viewer, IPreferencias preferencias, string titulo) : base(viewer, titulo, 200)
        {
            _preferencias = preferencias;
            _igreja = Igreja(16);
            _cargo = Cargo(60);
            cboSituacao = Campo("Situação", Opcoes("ATIVOS", "INATIVOS", "TODOS"), 12, 104, 150);
            cboOrdem = Campo("Ordem", Opcoes("CÓDIGO", "NOME", "CARGO", "IGREJA"), 170, 104, 150);
        }

        protected override string TituloRelatorio => Text;

        /// <summary>Runs on a worker thread.</summary>
        protected virtual IList<MembroDto> Consultar(RepositorioMembroDto repositorio, int igrejaId, Model.Igrejas.Cargo cargo, TipoSituacao situacao, bool comPermissao)
            => repositorio.Consultar(igrejaId, cargo?.CargoId ?? 0, situacao, comPermissao);

        protected override Func<XtraReport> Preparar()
        {
            var igreja = _igreja.GetSelectedItem();
            var cargo = _cargo.GetSelectedItem();
            var situacao = (TipoSituacao)cboSituacao.SelectedIndex;
            var ordem = (OrdemRelatorioMembro)cboOrdem.SelectedIndex;
            var comPermissao = _preferencias.ParametroIgrejaExigePermissaoPorCongregacao;
            return () =>
            {
                IList<MembroDto> membros;
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    // CPF masking is set on the repository from the preferences before the query
                    // runs.
                    membros = Consultar(new RepositorioMembroDto(trabalho.Connection) { MascararCpf = _preferencias.ParametroIgrejaMascararCPF },
                        igreja?.IgrejaId ?? 0, cargo, situacao, comPermissao);
                }
                // Sorting happens after the connection is released. Position and church orders
                // break ties by name; CÓDIGO, and any value not matched below, sorts by MembroId.
                switch (ordem)
                {
                    case OrdemRelatorioMembro.Nome: membros = membros.OrderBy(x => x.Nome).ToList(); break;
                    case OrdemRelatorioMembro.Cargo: membros = membros.OrderBy(x => x.Cargo).ThenBy(x => x.Nome).ToList(); break;
                    case OrdemRelatorioMembro.Igreja: membros = membros.OrderBy(x => x.IgrejaId).ThenBy(x => x.Nome).ToList(); break;
                    default: membros = membros.OrderBy(x => x.MembroId).ToList(); break;
                }
                // The ids and names of the church and position are passed along so the report can
                // show the filters that were applied.
                return FabricaDeGerenciadorDeRelatorio.Criar().MontarRelatorioMembros(membros, igreja?.IgrejaId ?? 0, igreja?.RazaoSocial, cargo?.CargoId ?? 0, cargo?.Descricao, situacao, ordem);
            };
        }
    }

    /// <summary>Workers (pastors, evangelists, presbyters, deacons and, if asked, cooperators).</summary>
    public class FormRelatorioObreiros : FormRelatorioMembros
    {
        /// <summary>
        /// Starts checked, so cooperators are included unless the user clears the box.
        /// </summary>
        private readonly CheckEdit chkCooperadores;

        public FormRelatorioObreiros(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "Relatório de obreiros")
        {
            chkCooperadores = Campo(null, new CheckEdit { Text = "Incluir cooperadores", Checked = true }, 330, 104, 140);
        }

        protected override IList<MembroDto> Consultar(RepositorioMembroDto repositorio, int igrejaId, Model.Igrejas.Cargo cargo, TipoSituacao situacao, bool comPermissao)
        {
            // Reads _cooperadores, which Preparar sets before the closure runs.
            var obreiros = repositorio.ConsultarObreiros(igrejaId, situacao, _cooperadores, comPermissao);
            // ConsultarObreiros takes no position, so a chosen position is applied afterwards by
            // comparing its description with each worker's Cargo text.
            return cargo == null ? obreiros : obreiros.Where(x => x.Cargo == cargo.Descricao).ToList();
        }

        /// <summary>
        /// Copied from the checkbox in Preparar, so Consultar, called later inside the closure,
        /// does not read the control.
        /// </summary>
        private bool _cooperadores;

        protected override Func<XtraReport> Preparar()
        {
            _cooperadores = chkCooperadores.Checked;
            // The base builds the closure, which queries through the overridden Consultar.
            var montar = base.Preparar();
            var titulo = Text.ToUpper();
            // The members layout is printed under this report's own title.
            return () =>
            {
                var report = montar();
                // Every page-header label whose text is exactly RELÓRIO DE MEMBROS is replaced
                // with this form's title in capitals.
                foreach (var rotulo in report.Bands.OfType<PageHeaderBand>().SelectMany(x => x.Controls.OfType<XRLabel>()).Where(x => x.Text == "RELATÓRIO DE MEMBROS"))
                    rotulo.Text = titulo;
                return report;
            };
        }
    }

    /// <summary>Birthdays of the active members in the month chosen (or the year), by day.</summary>
    public class FormRelatorioAniversariantes : FormRelatorioIgreja
    {
        private readonly IPreferencias _preferencias;
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Model.Igrejas.Cargo> _cargo;
        private readonly ComboBoxEdit cboMes;

        public FormRelatorioAniversariantes(IReportViewer viewer, IPreferencias preferencias) : base(viewer, "Relatório de aniversariantes", 200)
        {
            _preferencias = preferencias;
            _igreja = Igreja(16);
            _cargo = Cargo(60);
            cboMes = Campo("Mês", Opcoes(new object[] { "TODOS" }.Concat(Enumerable.Range(1, 12).Select(m => (object)new Model.Contabilidade.Periodo(m, 2000).NomeDoMes.ToUpper())).ToArray()), 12, 104, 150);
            // Starts on the current month.
            cboMes.SelectedIndex = DateTime.Today.Month;
        }

        protected override string TituloRelatorio => Text;

        protected override Func<XtraReport> Preparar()
        {
            var igreja = _igreja.GetSelectedItem();
            var cargo = _cargo.GetSelectedItem();
            var mes = cboMes.SelectedIndex;
            var comPermissao = _preferencias.ParametroIgrejaExigePermissaoPorCongregacao;
            return () =>
            {
                IList<MembroDto> membros;
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    // The repository filters by church and position; the month filter is applied
                    // in memory below.
                    membros = new RepositorioMembroDto(trabalho.Connection).ConsultarAniversariantes(igreja?.IgrejaId ?? 0, cargo?.CargoId ?? 0, comPermissao);
                }
                // Members without a birth date are dropped, and month 0 keeps all the others.
                // Ordering by month and day ignores the year, so someone born on the 5th of a
                // month comes before someone born on the 12th, whatever their ages.
                var dados = membros.Where(x => x.DataNascimento.HasValue && (mes == 0 || x.DataNascimento.Value.Month == mes))
                    .OrderBy(x => x.DataNascimento.Value.Month).ThenBy(x => x.DataNascimento.Value.Day).ThenBy(x => x.Nome).ToList();
                return FabricaDeGerenciadorDeRelatorio.Criar().MontarRelatorioAniversariantes(igreja, cargo, dados);
            };
        }
    }
}
