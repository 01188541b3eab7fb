/*
 * Edits one LCDPR entry with text fields, three option lists and three search lookups over
 * properties, bank accounts and persons. CarregarDependenciasAsync loads the lists together on a
 * worker thread, and PopularDependencias binds them. Popular maps the entity onto the editors and
 * PopularEntidade maps them back, turning combo indexes into enum values and a single amount into
 * the inflow and outflow pair. Validar checks the fields in screen order, and the form of payment
 * combo decides whether the bank account lookup can be used.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>
    /// One LCDPR entry. The value goes in as an inflow for the two revenue types and as an outflow
    /// for expenses; a bank account is asked only for the bank account form of payment.
    /// </summary>
    public class FormDemonstrativoNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtData, txtNumeroDocumento, txtHistorico, txtValor;
        private readonly ComboBoxEdit cboTipoLancamento, cboForma, cboTipoDocumento;
        private readonly SearchLookUpEdit ctlImovel, ctlContaBancaria, ctlParticipante;
        private readonly IDXSearchLookUpEditController<Imovel> _lookupImovel;
        private readonly IDXSearchLookUpEditController<ContaBancaria> _lookupContaBancaria;
        private readonly IDXSearchLookUpEditController<Pessoa> _lookupParticipante;
        private IList<Imovel> _imoveis;
        private IList<ContaBancaria> _contasBancarias;
        private IList<Pessoa> _pessoas;

        public FormDemonstrativoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Lançamento do livro caixa digital (LCDPR)", 620, 330)
        {
            txtData = Campo("Data", Data(), 12, 16, 110);
            // The entries are in enum order: combo index i stands for TipoLancamentoDemonstrativo
            // value i + 1, as both Popular and PopularEntidade assume.
            cboTipoLancamento = Campo("Tipo de lançamento", Opcoes("1 - Receita da atividade rural", "2 - Despesas de custeio e investimentos",
                "3 - Receita de produtos entregues no ano referente a adiantamentos de recursos financeiros"), 134, 16, 474);
            _lookupImovel = Lookup<Imovel>("Imóvel", 12, 60, 596, x => x.ImovelId, x => x.Nome, out ctlImovel);
            _lookupImovel.DisplayLenght(3);
            // Indexes 0, 1 and 2 match Especie, ContaBancaria and NumerarioEmTransito in Popular
            // and PopularEntidade; reordering these strings breaks both mappings.
            cboForma = Campo("Forma de pagamento/recebimento", Opcoes("Numerário em espécie", "Conta bancária", "Numerário em trânsito"), 12, 104, 200);
            _lookupContaBancaria = Lookup<ContaBancaria>("Conta bancária", 224, 104, 384, x => x.ContaId, x => x.Nome, out ctlContaBancaria, x => x.Numero);
            // Index i stands for TipoDocumentoDemonstrativo value i + 1.
            cboTipoDocumento = Campo("Tipo de documento", Opcoes("Nota fiscal", "Fatura", "Recibo", "Contrato", "Folha de pagamento", "Outros"), 12, 148, 200);
            txtNumeroDocumento = Campo("Número do documento", Texto(20), 224, 148, 150);
            txtValor = Campo("Valor", Valor(), 386, 148, 130);
            _lookupParticipante = Lookup<Pessoa>("Participante", 12, 192, 596, x => x.PessoaId, x => x.RazaoSocial, out ctlParticipante);
            _lookupParticipante.DisplayLenght(5);
            txtHistorico = Campo("Histórico", Texto(255, false), 12, 236, 596);
            // Only index 1, the bank account form, enables the lookup. Any other choice, including
            // -1 after LimparCampos, disables it and clears the account, so PopularEntidade then
            // stores no account.
            cboForma.SelectedIndexChanged += (s, e) =>
            {
                ctlContaBancaria.Enabled = cboForma.SelectedIndex == 1;
                if (cboForma.SelectedIndex != 1) ctlContaBancaria.EditValue = null;
            };
        }

        protected override Control PrimeiroCampo => txtData;

        protected override object NovaEntidade() => new Demonstrativo();

        /// <summary>
        /// Reads every entry and keeps the one with this DemonstrativoId, or null when none
        /// matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorDemonstrativo().Consultar().FirstOrDefault(x => x.DemonstrativoId == id);

        protected override void Salvar(object entidade) => new ControladorDemonstrativo().Salvar((Demonstrativo)entidade);

        public override Task CarregarDependenciasAsync() => Task.Run(() =>
        {
            _imoveis = new ControladorImovel().Consultar().ToList();
            _contasBancarias = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero).ToList();
            _pessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
        });

        public override void PopularDependencias()
        {
            _lookupImovel.UpdateDataSource(_imoveis);
            _lookupContaBancaria.UpdateDataSource(_contasBancarias);
            _lookupParticipante.UpdateDataSource(_pessoas);
        }

        public override void Popular()
        {
            var e = (Demonstrativo)Entidade;
            txtData.EditValue = e.Data.ToString("dd/MM/yyyy");
            // Enum value 1 selects index 0, and value 3 selects index 2.
            cboTipoLancamento.SelectedIndex = (int)e.TipoLancamento - 1;
            ctlImovel.EditValue = e.ImovelId;
            // Any form other than Especie or ContaBancaria selects index 2. The form is set before
            // the account below, because changing the index can run the handler that clears the
            // account.
            cboForma.SelectedIndex = e.FormaPagamentoRecebimento == FormaPagamentoRecebimentoDemonstrativo.Especie ? 0
                : e.FormaPagamentoRecebimento == FormaPagamentoRecebimentoDemonstrativo.ContaBancaria ? 1 : 2;
            ctlContaBancaria.EditValue = e.ContaBancariaId;
            cboTipoDocumento.SelectedIndex = (int)e.TipoDocumento - 1;
            txtNumeroDocumento.EditValue = e.NumeroDocumento;
            // For an entry saved through this form one side is zero, so the sum is the amount
            // entered: an expense of 150 has ValorEntrada 0 and ValorSaida 150, and 150 is shown.
            txtValor.EditValue = e.ValorEntrada + e.ValorSaida;
            ctlParticipante.EditValue = e.ParticipanteId;
            txtHistorico.EditValue = e.Historico;
        }

        public override void PopularEntidade()
        {
            var e = (Demonstrativo)Entidade;
            var valor = txtValor.EditValue.ToDecimalOrZero();
            e.Data = txtData.EditValue.ToDateTime();
            // Index 1 gives enum value 2, the reverse of the mapping in Popular.
            e.TipoLancamento = (TipoLancamentoDemonstrativo)(cboTipoLancamento.SelectedIndex + 1);
            e.Imovel = _lookupImovel.GetSelectedItem();
            e.FormaPagamentoRecebimento = cboForma.SelectedIndex == 0 ? FormaPagamentoRecebimentoDemonstrativo.Especie
                : cboForma.SelectedIndex == 1 ? FormaPagamentoRecebimentoDemonstrativo.ContaBancaria : FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito;
            e.ContaBancaria = _lookupContaBancaria.GetSelectedItem();
            e.TipoDocumento = (TipoDocumentoDemonstrativo)(cboTipoDocumento.SelectedIndex + 1);
            e.NumeroDocumento = txtNumeroDocumento.Text;
            // DespesasDeCusteioInvestimento puts the amount in ValorSaida; both revenue types put
            // it in ValorEntrada, and the other side is set to zero. For example, a revenue of 200
            // stores 200 in and 0 out.
            e.ValorEntrada = e.TipoLancamento == TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento ? 0 : valor;
            e.ValorSaida = e.TipoLancamento == TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento ? valor : 0;
            e.Participante = _lookupParticipante.GetSelectedItem();
            e.Historico = txtHistorico.Text;
        }

        public override void LimparCampos()
        {
            // Resets every editor; when its handler runs, setting cboForma to -1 also disables the
            // bank account lookup.
            txtData.EditValue = string.Empty;
            cboTipoLancamento.SelectedIndex = -1;
            ctlImovel.EditValue = null;
            cboForma.SelectedIndex = -1;
            ctlContaBancaria.EditValue = null;
            cboTipoDocumento.SelectedIndex = -1;
            txtNumeroDocumento.EditValue = string.Empty;
            txtValor.EditValue = 0m;
            ctlParticipante.EditValue = null;
            txtHistorico.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            // The checks run in screen order and stop at the first failure, whose control gets the
            // message. The bank account is demanded only when cboForma is at index 1, and the
            // amount must be above zero, so a value read as zero is refused.
            return Exigir(txtData.EditValue.ToDateTimeOrNull() != null, "Informe a data.", txtData)
                && Exigir(cboTipoLancamento.SelectedIndex >= 0, "Informe o tipo de lançamento.", cboTipoLancamento)
                && Exigir(_lookupImovel.GetSelectedItem() != null, "Informe o imóvel.", ctlImovel)
                && Exigir(cboForma.SelectedIndex >= 0, "Informe a forma de pagamento/recebimento.", cboForma)
                && Exigir(cboForma.SelectedIndex != 1 || _lookupContaBancaria.GetSelectedItem() != null, "Informe a conta bancária.", ctlContaBancaria)
                && Exigir(cboTipoDocumento.SelectedIndex >= 0, "Informe o tipo de documento.", cboTipoDocumento)
                && Exigir(txtValor.EditValue.ToDecimalOrZero() > 0, "Informe o valor.", txtValor)
                && Exigir(_lookupParticipante.GetSelectedItem() != null, "Informe a pessoa participante do lançamento.", ctlParticipante)
                && Exigir(!string.IsNullOrWhiteSpace(txtHistorico.Text), "Informe o histórico.", txtHistorico);
        }
    }
}
