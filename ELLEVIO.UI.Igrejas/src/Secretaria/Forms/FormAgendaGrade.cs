/*
 * Lists the church agenda's appointments in a grid and edits them in a form. FormAgendaGrade loads
 * every appointment through the DTO repository inside a unit of work and deletes by ApontamentoId.
 * FormAgenda reuses that path but narrows the rows to the day chosen in a month calendar, and
 * reloads on each pick. FormApontamentoNovo moves an Apontamento to and from its fields: Popular
 * fills the editors, Validar checks them, PopularEntidade writes them back and Salvar persists the
 * entity. CarregarDependenciasAsync fills the church and member lookups off the UI thread, and
 * dates travel as text in the dd/MM/yyyy HH:mm pattern in both directions.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>Agenda of the churches (appointments and events) as a list, in order of start.</summary>
    public class FormAgendaGrade : FormCadastroGrid<ApontamentoDto>
    {
        public FormAgendaGrade() : this("Agenda")
        {
        }

        /// <summary>
        /// Protected so FormAgenda can share these columns under its own title; start and end are
        /// shown to the minute in day/month/year order.
        /// </summary>
        protected FormAgendaGrade(string titulo) : base(titulo)
        {
            Coluna("DataHoraInicio", "Início", 110).DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm}";
            Coluna("DataHoraFinal", "Fim", 110).DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm}";
            Coluna("Tipo", "Tipo", 90);
            Coluna("Assunto", "Assunto", 220);
            Coluna("Local", "Local", 160);
            Coluna("Igreja", "Igreja", 180);
            Coluna("Membro", "Membro", 180);
        }

        /// <summary>Runs on a worker thread.</summary>
        protected virtual IList<ApontamentoDto> Consultar(RepositorioApontamentoDto repositorio) => repositorio.Consultar();

        /// <summary>
        /// Opens a unit of work for the length of one query and hands its connection to the
        /// overridable overload, so a subclass changes only the filter and not the connection
        /// handling.
        /// </summary>
        protected override IEnumerable<ApontamentoDto> Consultar()
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                return Consultar(new RepositorioApontamentoDto(trabalho.Connection));
            }
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormApontamentoNovo(id, modo, this);

        protected override object ObterId(ApontamentoDto item) => item.ApontamentoId;

        /// <summary>
        /// Deletes by the key alone, through the entity repository rather than the DTO repository
        /// used for listing.
        /// </summary>
        protected override void Excluir(ApontamentoDto item)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                new RepositorioApontamento(trabalho.Connection).Excluir(item.ApontamentoId);
            }
        }
    }

    /// <summary>The agenda of the day chosen in the calendar.</summary>
    public class FormAgenda : FormAgendaGrade
    {
        /// <summary>
        /// Only one day can be selected, so SelectionStart is the whole selection.
        /// </summary>
        private readonly MonthCalendar calendario = new MonthCalendar { Dock = DockStyle.Left, MaxSelectionCount = 1 };

        public FormAgenda() : base("Agenda - calendário")
        {
            Controls.Add(calendario);
            // Every day picked reloads the grid through AtualizarAsync.
            calendario.DateSelected += async (s, e) => await AtualizarAsync();
        }

        protected override IList<ApontamentoDto> Consultar(RepositorioApontamentoDto repositorio)
        {
            // This overload runs on a worker thread, so the calendar is read through Invoke on the
            // UI thread; the time part is dropped.
            var dia = (DateTime)Invoke(new Func<DateTime>(() => calendario.SelectionStart.Date));
            // Keeps an appointment when the chosen day falls within its start and end dates, with
            // times ignored: one from 10/03 19:00 to 12/03 21:00 shows on 10, 11 and 12/03. All
            // appointments are fetched first and filtered in memory.
            return repositorio.Consultar().Where(x => x.DataHoraInicio.Date <= dia && x.DataHoraFinal.Date >= dia).ToList();
        }
    }

    public class FormApontamentoNovo : FormEdicao
    {
        private readonly TextEdit txtApontamentoId, txtInicio, txtFinal, txtAssunto, txtLocal, txtNomeIgreja, txtNomeMembro;
        private readonly MemoEdit txtDescricao;
        private readonly ComboBoxEdit cboTipo;
        private readonly SearchLookUpEdit ctlIgreja, ctlMembro;
        private readonly IDXSearchLookUpEditController<ClsIgrejaDto> _igreja = new DXSearchLookUpEditController<ClsIgrejaDto>();
        private readonly IDXSearchLookUpEditController<MembroDto> _membro = new DXSearchLookUpEditController<MembroDto>();

        public FormApontamentoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Apontamento da agenda", 600, 340)
        {
            txtApontamentoId = Campo("Código", Codigo(), 12, 16, 80);
            cboTipo = Campo("Tipo", Opcoes("COMPROMISSO", "EVENTO"), 100, 16, 130);
            txtInicio = Campo("Início (dd/mm/aaaa hh:mm)", Texto(16), 238, 16, 170);
            txtFinal = Campo("Fim (dd/mm/aaaa hh:mm)", Texto(16), 416, 16, 172);
            txtAssunto = Campo("Assunto", Texto(100), 12, 60, 360);
            txtLocal = Campo("Local", Texto(60), 380, 60, 208);
            ctlIgreja = Campo("Igreja", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 104, 80);
            txtNomeIgreja = Campo(null, Codigo(), 96, 104, 492);
            ctlMembro = Campo("Membro", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 148, 80);
            txtNomeMembro = Campo(null, Codigo(), 96, 148, 492);
            txtDescricao = Campo("Descrição", new MemoEdit(), 12, 192, 576);
            txtDescricao.Height = 90;
            // Binds each lookup to its key and display text, and mirrors the chosen name into the
            // text field beside it.
            _igreja.Control(ctlIgreja).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgreja).DisplayLenght(3);
            _membro.Control(ctlMembro).ValueProperty(x => x.MembroId).TextProperty(x => x.Nome).TextControl(txtNomeMembro).DisplayLenght(5);
        }

        protected override Control PrimeiroCampo => cboTipo;

        protected override object NovaEntidade() => new Apontamento();

        protected override object ConsultarEntidade(int id)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                return new RepositorioApontamento(trabalho.Connection).ConsultarPorId(id);
            }
        }

        protected override void Salvar(object entidade)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                new RepositorioApontamento(trabalho.Connection).Salvar((Apontamento)entidade);
            }
        }

        /// <summary>
        /// Both lookups are filled from one unit of work on a worker thread; churches come ordered
        /// by IgrejaId, members in the order ConsultarAtivos returns them.
        /// </summary>
        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    _igreja.UpdateDataSource(new ControladorIgrejaDto(trabalho).Consultar().OrderBy(x => x.IgrejaId).ToList());
                    _membro.UpdateDataSource(new RepositorioMembroDto(trabalho.Connection).ConsultarAtivos());
                }
            });
        }

        public override void Popular()
        {
            var e = (Apontamento)Entidade;
            txtApontamentoId.EditValue = e.ApontamentoId;
            // The combo order COMPROMISSO, EVENTO maps straight onto the TipoApontamento values,
            // so index 0 is the first value.
            cboTipo.SelectedIndex = (int)e.Tipo;
            txtInicio.EditValue = e.DataHoraInicio.ToString("dd/MM/yyyy HH:mm");
            txtFinal.EditValue = e.DataHoraFinal.ToString("dd/MM/yyyy HH:mm");
            txtAssunto.EditValue = e.Assunto;
            txtLocal.EditValue = e.Local;
            // Zero stands for no church or member, matching what PopularEntidade stores when
            // nothing is selected.
            ctlIgreja.EditValue = e.IgrejaId > 0 ? (object)e.IgrejaId : null;
            ctlMembro.EditValue = e.MembroId > 0 ? (object)e.MembroId : null;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            var e = (Apontamento)Entidade;
            // With no selection the index is -1, and Math.Max turns it into the first type.
            e.Tipo = (TipoApontamento)Math.Max(cboTipo.SelectedIndex, 0);
            e.DataHoraInicio = txtInicio.Text.ToDateTime();
            e.DataHoraFinal = txtFinal.Text.ToDateTime();
            e.Assunto = txtAssunto.Text;
            e.Local = txtLocal.Text;
            // An empty lookup yields null, which is saved as 0.
            e.IgrejaId = _igreja.GetSelectedItem()?.IgrejaId ?? 0;
            e.MembroId = _membro.GetSelectedItem()?.MembroId ?? 0;
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in new[] { txtAssunto, txtLocal, txtDescricao })
                texto.EditValue = string.Empty;
            txtApontamentoId.EditValue = 0;
            cboTipo.SelectedIndex = 0;
            // A new appointment defaults to today from 19:00 to 21:00.
            txtInicio.EditValue = DateTime.Today.AddHours(19).ToString("dd/MM/yyyy HH:mm");
            txtFinal.EditValue = DateTime.Today.AddHours(21).ToString("dd/MM/yyyy HH:mm");
            ctlIgreja.EditValue = null;
            ctlMembro.EditValue = null;
        }

        public override bool Validar()
        {
            // Checks stop at the first failure. The end may equal the start but not come before
            // it, and the start is parsed again here because the first check only proved it is a
            // date.
            return Exigir(txtInicio.Text.IsDateTime(), "Informe o início.", txtInicio)
                && Exigir(txtFinal.Text.IsDateTime() && txtFinal.Text.ToDateTime() >= txtInicio.Text.ToDateTime(), "Informe um fim posterior ao início.", txtFinal)
                && Exigir(!string.IsNullOrWhiteSpace(txtAssunto.Text), "Informe o assunto.", txtAssunto);
        }
    }
}
