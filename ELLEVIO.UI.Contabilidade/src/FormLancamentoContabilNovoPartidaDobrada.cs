/*
 * Edits a double entry held as a two-element array of entries. Loading fetches the accounts that
 * have a reduced code and the histories ordered by number, and the same account list feeds both
 * the debit and the credit lookups. PopularEntidade copies the shared fields to both entries and
 * sets opposite signs. Validar checks the date range and the required fields. Salvar sends a new
 * pair to a batch method, or saves the two sides of an existing pair separately.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>
    /// Double entry: one value debited to one account and credited to another, on the same date
    /// and with the same history, saved as a pair. The date is checked against the period or,
    /// without one, the year, like the single entry.
    /// </summary>
    public class FormLancamentoContabilNovoPartidaDobrada : FormEdicaoContabil
    {
        /// <summary>
        /// With a period, dates are checked against it and _exercicio is not used; without one,
        /// they are checked against the year in _exercicio.
        /// </summary>
        private readonly Periodo _periodo;
        private readonly int _exercicio;
        private readonly TextEdit txtData, txtValor, txtComplemento;
        private readonly ComboBoxEdit cboFechamento;
        private readonly SearchLookUpEdit ctlDebito, ctlCredito, ctlHistorico;
        private readonly IDXSearchLookUpEditController<ContaContabil> _lookupDebito, _lookupCredito;
        private readonly IDXSearchLookUpEditController<HistoricoContabil> _lookupHistorico;
        private IList<ContaContabil> _contas;
        private IList<HistoricoContabil> _historicos;

        public FormLancamentoContabilNovoPartidaDobrada(object id, ModoTela modo, ITelaGrid telaGrid, Periodo periodo, int exercicio = 0)
            : base(id, modo, telaGrid, periodo != null ? $"Partida dobrada - período: {periodo.ObterPeriodoFormatado()}" : $"Partida dobrada - exercício: {exercicio}", 600, 320)
        {
            _periodo = periodo;
            _exercicio = exercicio;
            txtData = Campo("Data", Data(), 12, 16, 110);
            cboFechamento = Campo("Lançto. fechamento?", Opcoes("Não", "Sim"), 134, 16, 170);
            txtValor = Campo("Valor", Valor(), 316, 16, 140);
            _lookupDebito = Lookup<ContaContabil>("Conta a debitar", 12, 60, 576, x => x.ContaContabilId, x => x.Titulo, out ctlDebito, x => x.CodigoReduzidoFormatado);
            _lookupCredito = Lookup<ContaContabil>("Conta a creditar", 12, 104, 576, x => x.ContaContabilId, x => x.Titulo, out ctlCredito, x => x.CodigoReduzidoFormatado);
            // The history lookup is keyed by Numero, not by an id, which is why Popular sets it
            // from Historico.Numero.
            _lookupHistorico = Lookup<HistoricoContabil>("Histórico", 12, 148, 576, x => x.Numero, x => x.Descricao, out ctlHistorico);
            _lookupHistorico.DisplayLenght(3);
            txtComplemento = Campo("Complemento", Texto(255, false), 12, 192, 576);
            ctlHistorico.Leave += (s, e) =>
            {
                // The chosen history fills the complement only while nothing is typed there.
                if (string.IsNullOrEmpty(txtComplemento.Text) && _lookupHistorico.GetSelectedItem() != null)
                    txtComplemento.Text = _lookupHistorico.GetSelectedItem().Descricao;
            };
        }

        protected override Control PrimeiroCampo => txtData;

        /// <summary>The pair being edited: [0] the debit, [1] the credit.</summary>
        protected override object NovaEntidade() => new[] { new LancamentoContabil(), new LancamentoContabil() };

        /// <summary>
        /// The id belongs to one side of the pair. The debit and credit ids are looked up first,
        /// then each side is loaded on its own, with the debit kept at [0].
        /// </summary>
        protected override object ConsultarEntidade(int id)
        {
            var partida = new ControladorPartida().PegarIdPartidaDobrada(id);
            var controlador = new ControladorLancamentoContabil();
            return new[] { controlador.ConsultarPorLancamento(partida.Debito), controlador.ConsultarPorLancamento(partida.Credito) };
        }

        protected override void Salvar(object entidade)
        {
            var par = (LancamentoContabil[])entidade;
            var controlador = new ControladorLancamentoContabil();
            // A debit without an id marks a new pair, which goes through the batch pair method as
            // a list of one. An existing pair is saved side by side, debit first.
            if (par[0].LancamentoId == 0)
            {
                controlador.PersitirPartidaDobradaDeImportacaoElmezaEmLote(new List<ParLancamentoContabilLcdprDto> { new ParLancamentoContabilLcdprDto { Debito = par[0], Credito = par[1] } });
                return;
            }
            controlador.Salvar(par[0]);
            controlador.Salvar(par[1]);
        }

        public override Task CarregarDependenciasAsync() => Task.Run(() =>
        {
            // Accounts with an empty reduced code are left out, so neither lookup offers them.
            _contas = new ControladorContaContabil().Consultar().Where(x => x.CodigoReduzido != "").ToList();
            _historicos = new ControladorHistoricoContabil().Consultar().OrderBy(x => x.Numero).ToList();
        });

        public override void PopularDependencias()
        {
            _lookupDebito.UpdateDataSource(_contas);
            _lookupCredito.UpdateDataSource(_contas);
            _lookupHistorico.UpdateDataSource(_historicos);
        }

        public override void Popular()
        {
            var par = (LancamentoContabil[])Entidade;
            // The date is shown as dd/MM/yyyy text. A Fechamento of "S" selects "Sim", and any
            // other value selects "Não".
            txtData.EditValue = par[0].Data.ToString("dd/MM/yyyy");
            cboFechamento.SelectedIndex = par[0].Fechamento == "S" ? 1 : 0;
            txtValor.EditValue = par[0].Valor;
            ctlDebito.EditValue = par[0].ContaContabilId;
            ctlCredito.EditValue = par[1].ContaContabilId;
            ctlHistorico.EditValue = par[0].Historico.Numero;
            txtComplemento.EditValue = par[0].Complemento;
        }

        public override void PopularEntidade()
        {
            var par = (LancamentoContabil[])Entidade;
            // Date, closing flag, value, history and complement are copied to both entries from
            // the same controls, so the two sides can never differ in them.
            for (int i = 0; i < 2; i++)
            {
                par[i].Filial = FilialSingleton.Instancia.FilialLogada;
                par[i].Data = txtData.EditValue.ToDateTime();
                par[i].Fechamento = cboFechamento.SelectedIndex == 1 ? "S" : "N";
                par[i].Valor = txtValor.EditValue.ToDecimalOrZero();
                par[i].Historico = _lookupHistorico.GetSelectedItem();
                par[i].Complemento = txtComplemento.Text;
            }
            // Only the sign and the account tell the sides apart: [0] is the debit "D" and [1] the
            // credit "C".
            par[0].Sinal = "D";
            par[0].ContaContabil = _lookupDebito.GetSelectedItem();
            par[1].Sinal = "C";
            par[1].ContaContabil = _lookupCredito.GetSelectedItem();
        }

        public override void LimparCampos()
        {
            // A new pair starts with no date, "Não" for closing and a zero value; Validar refuses
            // the empty date and the zero value until the user fills them.
            txtData.EditValue = string.Empty;
            cboFechamento.SelectedIndex = 0;
            txtValor.EditValue = 0m;
            ctlDebito.EditValue = null;
            ctlCredito.EditValue = null;
            ctlHistorico.EditValue = null;
            txtComplemento.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            var data = txtData.EditValue.ToDateTimeOrNull();
            if (!Exigir(data != null, "Informe a data do lançamento.", txtData)) return false;
            // A date out of range asks the user before going on instead of refusing. With a period
            // ending on the 30th, a date on the 2nd of the next month makes fora true and the
            // question appears: No puts focus back on the date and stops, while Yes continues.
            // Without a period, any year other than _exercicio counts as outside.
            var fora = _periodo != null ? data < _periodo.DataInicial || data > _periodo.DataFinal : data.Value.Year != _exercicio;
            if (fora && CustomMessageBox.Instance.ShowQuestionMessage((_periodo != null ? "Data do lançamento fora do período selecionado.\n" : "Data do lançamento fora do exercício selecionado.\n")
                + "Deseja continuar?", "Atenção!") == DialogResult.No)
            {
                this.ChangeFocus(txtData);
                return false;
            }
            // These checks run only after the date has passed and stop at the first failure: a
            // positive value, both accounts, the history and a non-blank complement.
            return Exigir(txtValor.EditValue.ToDecimalOrZero() > 0, "Informe o valor do lançamento.", txtValor)
                && Exigir(_lookupDebito.GetSelectedItem() != null, "Informe a conta a debitar.", ctlDebito)
                && Exigir(_lookupCredito.GetSelectedItem() != null, "Informe a conta a creditar.", ctlCredito)
                && Exigir(_lookupHistorico.GetSelectedItem() != null, "Selecione o histórico do lançamento.", ctlHistorico)
                && Exigir(!string.IsNullOrWhiteSpace(txtComplemento.Text), "Informe o histórico do lançamento.", txtComplemento);
        }
    }
}
