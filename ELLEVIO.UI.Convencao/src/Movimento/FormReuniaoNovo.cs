/*
 * Edits one meeting record through the FormEdicao base. The constructor lays out the controls and
 * binds the church lookup, and CarregarDependenciasAsync fills that lookup with churches. Popular
 * copies the entity into the controls, and PopularEntidade copies them back. ConsultarEntidade and
 * Salvar both go through a new ControladorReuniao. Validar must pass before PopularEntidade runs,
 * because PopularEntidade reads the selected church without a null check. Dates are shown as
 * dd/MM/yyyy text and amounts as "0.00" text. The optional dates fall back to the meeting dates
 * when left empty.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Meeting: host church (its campo goes with it), president, dates, registration fees, the
    /// annual fee charged with the registration and what the local and web registrations allow.
    /// </summary>
    public class FormReuniaoNovo : FormEdicao
    {
        private readonly TextEdit txtReuniaoId, txtNomeIgreja, txtPresidenteId, txtAnoReferencia, txtDataInicial, txtDataFinal, txtValorNormal,
            txtValorMulher, txtValorLocal, txtValorAnuidade, txtWebDataInicial, txtWebDataFinal, txtVencimentoBoleto;
        private readonly SearchLookUpEdit ctlIgreja;
        /// <summary>
        /// Binds ctlIgreja to church rows by IgrejaId and writes RazaoSocial into txtNomeIgreja.
        /// Its rows are supplied only by CarregarDependenciasAsync.
        /// </summary>
        private readonly IDXSearchLookUpEditController<ClsConvencaoIgreja> _lookupIgreja = new DXSearchLookUpEditController<ClsConvencaoIgreja>();
        private readonly ComboBoxEdit cboTipoBoleto;
        private readonly CheckEdit chkLocalLiberada, chkNaoPermitirVisitante, chkNaoPermitirMulheres, chkWebLiberada, chkEncerrada;

        public FormReuniaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Reunião", 640, 400)
        {
            txtReuniaoId = Campo("Código", Codigo(), 12, 16, 70);
            ctlIgreja = Campo("Igreja", new SearchLookUpEdit { EnterMoveNextControl = true }, 90, 16, 80);
            txtNomeIgreja = Campo(null, Codigo(), 174, 16, 320);
            txtPresidenteId = Campo("Presidente (código)", Texto(6), 502, 16, 126);
            txtAnoReferencia = Campo("Ano de referência", Texto(4), 12, 60, 110);
            txtDataInicial = Campo("Data inicial", Data(), 130, 60, 110);
            txtDataFinal = Campo("Data final", Data(), 248, 60, 110);
            txtVencimentoBoleto = Campo("Vencimento do boleto", Data(), 366, 60, 130);
            // The option order must follow TipoBoletoReuniao, because Popular and PopularEntidade
            // cast the selected index to and from that enum. INDIVIDUAL is index 0 and POR CAMPO
            // is index 1.
            cboTipoBoleto = Campo("Boleto", Opcoes("INDIVIDUAL", "POR CAMPO"), 504, 60, 124);
            txtValorNormal = Campo("Inscrição normal", Texto(12), 12, 104, 140);
            txtValorMulher = Campo("Inscrição mulher", Texto(12), 160, 104, 140);
            txtValorLocal = Campo("Inscrição local", Texto(12), 308, 104, 140);
            txtValorAnuidade = Campo("Anuidade", Texto(12), 456, 104, 140);
            chkLocalLiberada = Campo(null, new CheckEdit { Text = "Inscrição local liberada" }, 12, 164, 200);
            chkNaoPermitirVisitante = Campo(null, new CheckEdit { Text = "Não permitir visitantes" }, 220, 164, 200);
            chkNaoPermitirMulheres = Campo(null, new CheckEdit { Text = "Não permitir mulheres" }, 428, 164, 200);
            chkWebLiberada = Campo(null, new CheckEdit { Text = "Inscrição pela internet liberada" }, 12, 208, 220);
            txtWebDataInicial = Campo("Internet: de", Data(), 240, 192, 110);
            txtWebDataFinal = Campo("até", Data(), 358, 192, 110);
            chkEncerrada = Campo(null, new CheckEdit { Text = "Reunião encerrada" }, 12, 252, 200);
            _lookupIgreja.Control(ctlIgreja).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgreja).DisplayLenght(3);
        }

        protected override Control PrimeiroCampo => ctlIgreja;

        /// <summary>
        /// A new meeting starts in the current year, matching what LimparCampos puts in
        /// txtAnoReferencia.
        /// </summary>
        protected override object NovaEntidade() => new Reuniao { AnoReferencia = DateTime.Today.Year };

        protected override object ConsultarEntidade(int id) => new ControladorReuniao().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorReuniao().Salvar((Reuniao)entidade);

        public override async Task CarregarDependenciasAsync()
        {
            // The query runs on a worker thread and is ordered by IgrejaId. After the await,
            // UpdateDataSource runs back on the UI thread.
            var igrejas = await Task.Run(() => new ControladorIgreja().Consultar().OrderBy(x => x.IgrejaId).ToList());
            _lookupIgreja.UpdateDataSource(igrejas);
        }

        /// <summary>
        /// DateTime.MinValue is treated as unset and becomes an empty string, so the field shows a
        /// blank rather than the formatted minimum date.
        /// </summary>
        private static string Data(DateTime data) => data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy");

        public override void Popular()
        {
            var e = (Reuniao)Entidade;
            txtReuniaoId.EditValue = e.ReuniaoId;
            ctlIgreja.EditValue = e.IgrejaId;
            txtPresidenteId.EditValue = e.PresidenteId;
            txtAnoReferencia.EditValue = e.AnoReferencia;
            txtDataInicial.EditValue = Data(e.DataInicial);
            txtDataFinal.EditValue = Data(e.DataFinal);
            txtVencimentoBoleto.EditValue = Data(e.DataVencimentoBoleto);
            // Index and enum value are the same number, so a stored POR CAMPO (1) selects the
            // second option.
            cboTipoBoleto.SelectedIndex = (int)e.TipoBoleto;
            // Formats with two decimals in the current culture, so 150 becomes "150.00", or
            // "150,00" under a comma-decimal culture.
            txtValorNormal.EditValue = e.ValorInscricaoNormal.ToString("0.00");
            txtValorMulher.EditValue = e.ValorInscricaoMulher.ToString("0.00");
            txtValorLocal.EditValue = e.ValorInscricaoLocal.ToString("0.00");
            txtValorAnuidade.EditValue = e.ValorAnuidade.ToString("0.00");
            chkLocalLiberada.Checked = e.InscricaoLocalLiberada;
            chkNaoPermitirVisitante.Checked = e.NaoPermitirVisitante;
            chkNaoPermitirMulheres.Checked = e.NaoPermitirMulheres;
            chkWebLiberada.Checked = e.InscricaoWebLiberada;
            txtWebDataInicial.EditValue = Data(e.InscricaoWebDataInicial);
            txtWebDataFinal.EditValue = Data(e.InscricaoWebDataFinal);
            chkEncerrada.Checked = e.Encerrada;
        }

        public override void PopularEntidade()
        {
            var e = (Reuniao)Entidade;
            var igreja = _lookupIgreja.GetSelectedItem();
            // With no church selected, igreja is null here. Only a passed Validar guarantees a
            // selection.
            e.IgrejaId = igreja.IgrejaId;
            // A church without a Campo stores CampoId 0.
            e.CampoId = igreja.Campo?.CampoId ?? 0;
            e.PresidenteId = txtPresidenteId.Text.ToIntOrZero();
            e.AnoReferencia = txtAnoReferencia.Text.ToIntOrZero();
            e.DataInicial = txtDataInicial.Text.ToDateTime();
            e.DataFinal = txtDataFinal.Text.ToDateTime();
            // An empty or unreadable due date defaults to the meeting's final date.
            e.DataVencimentoBoleto = txtVencimentoBoleto.Text.ToDateTimeOrNull() ?? e.DataFinal;
            // Reverses the cast made in Popular, so the combo order must stay in step with the
            // enum.
            e.TipoBoleto = (TipoBoletoReuniao)cboTipoBoleto.SelectedIndex;
            e.ValorInscricaoNormal = txtValorNormal.Text.ToDecimalOrZero();
            e.ValorInscricaoMulher = txtValorMulher.Text.ToDecimalOrZero();
            e.ValorInscricaoLocal = txtValorLocal.Text.ToDecimalOrZero();
            e.ValorAnuidade = txtValorAnuidade.Text.ToDecimalOrZero();
            e.InscricaoLocalLiberada = chkLocalLiberada.Checked;
            e.NaoPermitirVisitante = chkNaoPermitirVisitante.Checked;
            e.NaoPermitirMulheres = chkNaoPermitirMulheres.Checked;
            e.InscricaoWebLiberada = chkWebLiberada.Checked;
            // The internet registration window defaults to the meeting's own dates when its fields
            // are left empty.
            e.InscricaoWebDataInicial = txtWebDataInicial.Text.ToDateTimeOrNull() ?? e.DataInicial;
            e.InscricaoWebDataFinal = txtWebDataFinal.Text.ToDateTimeOrNull() ?? e.DataFinal;
            e.Encerrada = chkEncerrada.Checked;
        }

        public override void LimparCampos()
        {
            // Dates and amounts clear to empty text, so a new record shows blanks instead of
            // zeros.
            foreach (var texto in new[] { txtPresidenteId, txtDataInicial, txtDataFinal, txtVencimentoBoleto, txtValorNormal, txtValorMulher, txtValorLocal, txtValorAnuidade, txtWebDataInicial, txtWebDataFinal })
                texto.EditValue = string.Empty;
            txtReuniaoId.EditValue = 0;
            txtAnoReferencia.EditValue = DateTime.Today.Year;
            ctlIgreja.EditValue = null;
            // Index 0 resets the bill type to INDIVIDUAL.
            cboTipoBoleto.SelectedIndex = 0;
            foreach (var marca in new[] { chkLocalLiberada, chkNaoPermitirVisitante, chkNaoPermitirMulheres, chkWebLiberada, chkEncerrada }) marca.Checked = false;
        }

        public override bool Validar()
        {
            // The && chain stops at the first failed Exigir, so only one message appears at a
            // time. In the last check, >= between nullable dates is false when either side is
            // null, so an empty or unreadable final date also fails. A start of 10/05 with an end
            // of 09/05 fails as well.
            return Exigir(_lookupIgreja.GetSelectedItem() != null, "Informe a igreja da reunião.", ctlIgreja)
                && Exigir(txtDataInicial.Text.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.Text.ToDateTimeOrNull() >= txtDataInicial.Text.ToDateTimeOrNull(), "Informe a data final (não anterior à inicial).", txtDataFinal);
        }
    }
}
