/*
 * Collects title filter criteria from the panel's editors and hands them to the host. The host
 * assigns Contas, which builds the account lookup, and sets Classificacao and PessoaId. It then
 * subscribes to AplicarFiltro and reads Filtro inside the handler to get a fresh
 * FiltroRelatorioTitulo. Both the Aplicar button and every shortcut-menu item reach the event
 * through the same validated click path; shortcuts first reset the fields and fill a due-date
 * range computed from today. Ocupado locks the inputs while the host is busy.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Business;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ELLEVIO.UI.Financeiro.Controls
{
    public partial class FiltroDeTitulosUserControl : XtraUserControl
    {
        public FiltroDeTitulosUserControl()
        {
            InitializeComponent();
            this.cboSituacao.SelectedIndex = 1;
        }

        public delegate void AplicarFiltroEventHandler(object sender);
        /// <summary>
        /// Raised with this control as sender, only after Validar passes; handlers are expected to
        /// read Filtro to obtain the criteria.
        /// </summary>
        public event AplicarFiltroEventHandler AplicarFiltro;

        public int FilialId { get; set; }

        public int PessoaId { get; set; }

        public ELLEVIO.Model.Financeiro.FiltroClassificacaoTitulo Classificacao { get; set; }

        /// <summary>
        /// Reads and writes the group box caption, whose designer default is "Filtro (F3)".
        /// </summary>
        public string Titulo
        {
            get { return this.groupControl1.Text; }
            set { this.groupControl1.Text = value; }
        }

        IList<Conta> _contas;
        /// <summary>
        /// Every assignment rebinds the account lookup. Filtro dereferences LookUpContas, which
        /// exists only after Contas has been assigned at least once, so hosts set Contas before
        /// reading Filtro.
        /// </summary>
        public IList<Conta> Contas
        {
            get { return _contas; }
            set
            {
                _contas = value;
                AtualizarControleContas();
            }
        }

        bool _ocupado = false;
        /// <summary>
        /// Enables or disables every editor and button in the panel together; labels are left as
        /// they are.
        /// </summary>
        public bool Ocupado
        {
            get { return _ocupado; }
            set
            {
                _ocupado = value;
                this.cboSituacao.Enabled = !_ocupado;
                this.txtDataEmissaoInicio.Enabled = !_ocupado;
                this.txtDataEmissaoFinal.Enabled = !_ocupado;
                this.txtDataVencimentoInicio.Enabled = !_ocupado;
                this.txtDataVencimentoFinal.Enabled = !_ocupado;
                this.ctlConta.Enabled = !_ocupado;
                this.txtConta.Enabled = !_ocupado;
                this.btnAplicar.Enabled = !_ocupado;
                this.btnLimpar.Enabled = !_ocupado;
                this.btnAtalhos.Enabled = !_ocupado;
            }
        }

        /// <summary>
        /// Builds the lookup controller only on the first call, binding ContaId as the value and
        /// Nome as the text, with "-" as separator and txtConta as the text target. Later calls
        /// only replace the data source with the current _contas.
        /// </summary>
        private void AtualizarControleContas()
        {
            if (LookUpContas == null)
            {
                LookUpContas = new DXSearchLookUpEditController<Conta>();
                LookUpContas.Control(this.ctlConta)
                    .ValueProperty(x => x.ContaId)
                    .TextProperty(x => x.Nome)
                    .Separator("-")
                    .TextControl(this.txtConta)
                    .DisplayLenght(5);
            }
               
            LookUpContas.UpdateDataSource(_contas);
        }

        private IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }

        public FiltroSituacaoTitulo Situacao
        {
            get
            {
                if (this.cboSituacao.SelectedIndex == 0)
                {
                    return FiltroSituacaoTitulo.Todos;
                }
                else if (this.cboSituacao.SelectedIndex == 1)
                {
                    return FiltroSituacaoTitulo.EmAberto;
                }

                return FiltroSituacaoTitulo.Quitados;
            }
            set 
            {
                switch (value)
                {
                    case FiltroSituacaoTitulo.Todos:
                        this.cboSituacao.SelectedIndex = 0;
                        break;
                    case FiltroSituacaoTitulo.EmAberto:
                        this.cboSituacao.SelectedIndex = 1;
                        break; 
                    case FiltroSituacaoTitulo.Quitados:
                        this.cboSituacao.SelectedIndex = 2;
                        break;
                    default:
                        this.cboSituacao.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a new object on every read, so callers see the editors' current state. FilialId
        /// comes from the logged-in filial singleton, IncluirBaixas is always true, and the
        /// payment-date bounds always stay null. Each date bound is filled only when IsDateTime
        /// accepts the editor's value; otherwise it stays null, meaning that side of the range is
        /// left open. Each read also writes the generated header to DebugHelper.
        /// </summary>
        public FiltroRelatorioTitulo Filtro
        {
            get
            {
                var filial = FilialSingleton.Instancia.FilialLogada;

                var filtro = new FiltroRelatorioTitulo();
                filtro.FilialId = filial.FilialId;
                filtro.Classificacao = this.Classificacao;
                filtro.IncluirBaixas = true;

                if (cboSituacao.SelectedIndex == 0)
                {
                    filtro.Situacao = FiltroSituacaoTitulo.Todos;
                }
                else if (cboSituacao.SelectedIndex == 1)
                {
                    filtro.Situacao = FiltroSituacaoTitulo.EmAberto;
                }
                else
                {
                    filtro.Situacao = FiltroSituacaoTitulo.Quitados;
                }

                filtro.PessoaId = this.PessoaId;
                filtro.DataEmissaoInicio = null;
                filtro.DataEmissaoFinal = null;
                filtro.DataVencimentoInicio = null;
                filtro.DataVencimentoFinal = null;
                filtro.DataPagamentoInicio = null;
                filtro.DataPagamentoFinal = null;

                if (txtDataEmissaoInicio.EditValue.IsDateTime())
                {
                    filtro.DataEmissaoInicio = txtDataEmissaoInicio.EditValue.ToDateTime();
                }

                if (txtDataEmissaoFinal.EditValue.IsDateTime())
                {
                    filtro.DataEmissaoFinal = txtDataEmissaoFinal.EditValue.ToDateTime();
                }

                if (txtDataVencimentoInicio.EditValue.IsDateTime())
                {
                    filtro.DataVencimentoInicio = txtDataVencimentoInicio.EditValue.ToDateTime();
                }

                if (txtDataVencimentoFinal.EditValue.IsDateTime())
                {
                    filtro.DataVencimentoFinal = txtDataVencimentoFinal.EditValue.ToDateTime();
                }

                // With no account selected, the null-conditional chain falls through to 0.
                filtro.ContaId = LookUpContas.GetSelectedItem()?.ContaId ?? 0;

                DebugHelper.WriteLine(filtro.GerarCabecalho().Cabecalho);
                return filtro;
            }
        }

        /// <summary>
        /// Validation runs first; when no handler is subscribed, the click has no further effect.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            if (AplicarFiltro != null)
                AplicarFiltro(this);
        }

        /// <summary>
        /// Requires each date pair, emission and due, to be either fully filled or fully empty.
        /// When only one end is given, it shows a warning, moves focus to that pair's start field
        /// and stops the apply.
        /// </summary>
        private bool Validar()
        {
            if (txtDataEmissaoInicio.EditValue.IsDateTime() && !txtDataEmissaoFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Período de data de emissão informado incorretamente.");
                txtDataEmissaoInicio.Focus();
                return false;
            }

            if (!txtDataEmissaoInicio.EditValue.IsDateTime() && txtDataEmissaoFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Período de data de emissão informado incorretamente.");
                txtDataEmissaoInicio.Focus();
                return false;
            }

            if (txtDataVencimentoInicio.EditValue.IsDateTime() && !txtDataVencimentoFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Período de data de vencimento informado incorretamente.");
                txtDataVencimentoInicio.Focus();
                return false;
            }

            if (!txtDataVencimentoInicio.EditValue.IsDateTime() && txtDataVencimentoFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Período de data de vencimento informado incorretamente.");
                txtDataVencimentoInicio.Focus();
                return false;
            }

            return true;
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimparCampos();
            cboSituacao.Focus();
        }

        /// <summary>
        /// Resets the situation to "Em aberto", blanks the four date editors and clears the
        /// selected account. The shortcut handlers call this first, so their date filters always
        /// run with situation "Em aberto" and no account.
        /// </summary>
        private void LimparCampos()
        {
            cboSituacao.SelectedIndex = 1;
            txtDataEmissaoInicio.EditValue = string.Empty;
            txtDataEmissaoFinal.EditValue = string.Empty;
            txtDataVencimentoInicio.EditValue = string.Empty;
            txtDataVencimentoFinal.EditValue = string.Empty;
            ctlConta.EditValue = null;
        }

        /// <summary>
        /// Routes the shortcuts through the button's handler so they get the same validation and
        /// event. The null EventArgs is never read there.
        /// </summary>
        private void ExecutarFiltro() => btnAplicar_Click(btnAplicar, null);

        /// <summary>
        /// Start and end are the same day, giving a one-day due-date range.
        /// </summary>
        private void btmEmAberto_ontem_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            txtDataVencimentoInicio.EditValue = CalcularDataOntem();
            txtDataVencimentoFinal.EditValue = txtDataVencimentoInicio.EditValue;
            ExecutarFiltro();
        }

        /// <summary>
        /// Same single-day pattern as the previous shortcut, using today's date.
        /// </summary>
        private void btmEmAberto_hoje_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            txtDataVencimentoInicio.EditValue = CalcularDataHoje();
            txtDataVencimentoFinal.EditValue = txtDataVencimentoInicio.EditValue;
            ExecutarFiltro();
        }

        /// <summary>
        /// Fills both ends of the range from the tuple, so Validar's both-or-neither rule always
        /// passes for this shortcut.
        /// </summary>
        private void btmEmAberto_SemanaPassada_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataSemanaPassada(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        private void btmEmAberto_EstaSemana_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataEstaSemana(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        private void btmEmAberto_SemanaSeguinte_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataSemanaSeguinte(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        private void btmEmAberto_MesPassado_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataMesPassado(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        private void btmEmAberto_EsteMes_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataEsteMes(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        private void btmEmAberto_MesSeguinte_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            var (dataInicio, dataFinal) = CalcularDataMesSeguinte(CalcularDataHoje());
            txtDataVencimentoInicio.EditValue = dataInicio;
            txtDataVencimentoFinal.EditValue = dataFinal;
            ExecutarFiltro();
        }

        /// <summary>
        /// No dates are set, so the filter covers every open title regardless of due date.
        /// </summary>
        private void btmEmAberto_tudo_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            cboSituacao.SelectedIndex = 1;
            ExecutarFiltro();
        }

        /// <summary>
        /// Index 2 selects Quitados, with the dates left blank.
        /// </summary>
        private void btmEmQuitados_Tudo_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            cboSituacao.SelectedIndex = 2;
            ExecutarFiltro();
        }

        private void btnTodosOsLancamentos_ItemClick(object sender, ItemClickEventArgs e)
        {
            LimparCampos();
            cboSituacao.SelectedIndex = 0;
            ExecutarFiltro();
        }

        /// <summary>
        /// Rebuilds today from year, month and day to drop the time of day, so ranges built from it
        /// start at midnight.
        /// </summary>
        private DateTime CalcularDataHoje() => new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

        private DateTime CalcularDataOntem() => CalcularDataHoje().AddDays(-1);

        private DateTime CalcularDataAmanha() => CalcularDataHoje().AddDays(1);

        /// <summary>
        /// DayOfWeek counts Sunday as 0 through Saturday as 6. Subtracting 7 plus that number lands
        /// on the previous week's Sunday, and adding 6 gives its Saturday. On a Wednesday (3) the
        /// offset is -10, so the range runs from 10 days back to 4 days back, ending the day before
        /// this week's Sunday.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataSemanaPassada(DateTime dataReferencia)
        {
            var valor = (int)dataReferencia.DayOfWeek;
            var expressao = (7 + valor) * -1;
            return (dataReferencia.AddDays(expressao),
                    dataReferencia.AddDays(expressao).AddDays(6));
        }

        /// <summary>
        /// Goes back to this week's Sunday and forward to its Saturday. On a Wednesday (3) that is
        /// -3 and +3; on a Sunday (0) it is the day itself and +6.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataEstaSemana(DateTime dataReferencia)
        {
            var valor = (int)dataReferencia.DayOfWeek;
            var expressao = 6 - valor;
            return (dataReferencia.AddDays(valor * -1),
                    dataReferencia.AddDays(expressao));
        }

        /// <summary>
        /// Moves forward to next Sunday and then 6 more days to its Saturday. On a Wednesday (3)
        /// the offsets are +4 and +10; on a Saturday (6) the start is the very next day.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataSemanaSeguinte(DateTime dataReferencia)
        {
            var valor = (int)dataReferencia.DayOfWeek;
            var expressao = 7 - valor;
            return (dataReferencia.AddDays(expressao),
                    dataReferencia.AddDays(expressao).AddDays(6));
        }

        /// <summary>
        /// AddMonths clamps the day to the target month's length, for example the 31st becomes the
        /// 30th or February's last day. Only its year and month are used, so the range is always
        /// the whole previous month, from day 1 to DaysInMonth. A January reference yields December
        /// of the prior year.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataMesPassado(DateTime dataReferencia)
        {
            var dataSolicitada = dataReferencia.AddMonths(-1);
            var dataInicio = new DateTime(dataSolicitada.Year, dataSolicitada.Month, 1);
            var dataFim = new DateTime(dataSolicitada.Year, dataSolicitada.Month, DateTime.DaysInMonth(dataSolicitada.Year, dataSolicitada.Month));

            return (dataInicio, dataFim);
        }

        /// <summary>
        /// Covers the reference month from day 1 to its last day; DaysInMonth accounts for
        /// leap-year February.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataEsteMes(DateTime dataReferencia)
        {
            var dataInicio = new DateTime(dataReferencia.Year, dataReferencia.Month, 1);
            var dataFim = new DateTime(dataReferencia.Year, dataReferencia.Month, DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month));

            return (dataInicio, dataFim);
        }

        /// <summary>
        /// Same clamping and full-month logic as the previous-month case; a December reference
        /// yields January of the following year.
        /// </summary>
        private (DateTime DataInicio, DateTime DataFinal) CalcularDataMesSeguinte(DateTime dataReferencia)
        {
            var dataSolicitada = dataReferencia.AddMonths(1);
            var dataInicio = new DateTime(dataSolicitada.Year, dataSolicitada.Month, 1);
            var dataFim = new DateTime(dataSolicitada.Year, dataSolicitada.Month, DateTime.DaysInMonth(dataSolicitada.Year, dataSolicitada.Month));

            return (dataInicio, dataFim);
        }
    }
}
