/*
 * Editor for one account of the chart, sized and checked by ValidadorContaContabil, whose analytic
 * degree sets the code's mask and length and the number of degree options. On inclusion the code
 * and degree are typed and verified, and Popular makes both read-only for an account already
 * shown. Salvar fills the reduced code only for a new account of the analytic degree, asking the
 * controller for the next one just before saving.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Contabilidade.Configuracao;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>
    /// Account of the chart: code and degree are typed only when it is new and are checked by the
    /// plan's validator; a new analytic account gets the next reduced code of its group.
    /// </summary>
    public class FormContaContabilNovo : FormEdicaoContabil
    {
        /// <summary>
        /// The one validator supplies the mask, length and analytic degree here and checks the code
        /// in Validar.
        /// </summary>
        private readonly ValidadorContaContabil _validador = new ValidadorContaContabil();
        private readonly TextEdit txtCodigoConta, txtCodigoReduzido, txtTitulo;
        private readonly ComboBoxEdit cboGrau, cboSinal, cboTipoLcdpr;
        private readonly CheckEdit chkLcdpr;

        public FormContaContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Conta contábil", 560, 230)
        {
            // The label shows the mask of the analytic degree, and the field takes at most the
            // analytic code's total length.
            txtCodigoConta = Campo("Conta (" + _validador.ObterMascara(_validador.ObterGrauDeContaAnalitica()) + ")", Texto(_validador.TamanhoTotalGrauAnalitico), 12, 16, 160);
            // Options are the degrees 1 up to the analytic degree, so index i stands for degree i
            // + 1: with an analytic degree of 5, index 4 is degree 5.
            cboGrau = Campo("Grau", Opcoes(Enumerable.Range(1, _validador.ObterGrauDeContaAnalitica()).Cast<object>().ToArray()), 184, 16, 60);
            txtCodigoReduzido = Campo("Reduzido", Codigo(), 256, 16, 80);
            cboSinal = Campo("Sinal", Opcoes("D", "C"), 348, 16, 60);
            txtTitulo = Campo("Título", Texto(100), 12, 60, 536);
            chkLcdpr = Campo(null, new CheckEdit { Text = "Habilita LCDPR" }, 12, 104, 140);
            cboTipoLcdpr = Campo("Tipo de lançamento no LCDPR", Opcoes("Não se aplica", "Receita da atividade rural", "Despesa da atividade rural", "Receita referente adiantamento"), 160, 104, 300);
            // The typed code is kept in the case it was entered.
            txtCodigoConta.Properties.CharacterCasing = CharacterCasing.Normal;
        }

        /// <summary>
        /// In editing the code is read-only, so focus starts at the title.
        /// </summary>
        protected override Control PrimeiroCampo => Modo == ModoTela.Incluir ? txtCodigoConta : txtTitulo;

        protected override object NovaEntidade() => new ContaContabil();

        protected override object ConsultarEntidade(int id) => new ControladorContaContabil().Consultar().FirstOrDefault(x => x.ContaContabilId == id);

        protected override void Salvar(object entidade)
        {
            var e = (ContaContabil)entidade;
            // Id 0 marks a new account; only analytic ones receive a reduced code, computed from
            // the account code at save time.
            if (e.ContaContabilId == 0 && e.Grau == _validador.ObterGrauDeContaAnalitica())
                e.CodigoReduzido = new ControladorContaContabil().CalcularProximoCodigoReduzido(e.CodigoConta);
            new ControladorContaContabil().Salvar(e);
        }

        public override void Popular()
        {
            var e = (ContaContabil)Entidade;
            txtCodigoConta.EditValue = e.CodigoConta;
            cboGrau.SelectedIndex = e.Grau - 1;
            txtCodigoReduzido.EditValue = e.CodigoReduzidoFormatado;
            cboSinal.EditValue = e.Sinal;
            txtTitulo.EditValue = e.Titulo;
            chkLcdpr.Checked = e.HabilitaLcdpr;
            cboTipoLcdpr.SelectedIndex = (int)e.TipoLancamentoLcdpr;
            // Once an entity is shown, code and degree cannot be changed, which matches Validar
            // checking the code only on inclusion.
            txtCodigoConta.Properties.ReadOnly = true;
            cboGrau.Properties.ReadOnly = true;
        }

        public override void PopularEntidade()
        {
            var e = (ContaContabil)Entidade;
            e.Filial = FilialSingleton.Instancia.FilialLogada;
            e.CodigoConta = txtCodigoConta.Text;
            e.Grau = cboGrau.SelectedIndex + 1;
            e.Sinal = cboSinal.Text;
            e.Titulo = txtTitulo.Text;
            e.HabilitaLcdpr = chkLcdpr.Checked;
            // Max maps no selection (-1) to index 0, the first option.
            e.TipoLancamentoLcdpr = (TipoLancamentoLivroDigital)System.Math.Max(cboTipoLcdpr.SelectedIndex, 0);
        }

        public override void LimparCampos()
        {
            txtCodigoConta.EditValue = string.Empty;
            cboGrau.SelectedIndex = -1;
            txtCodigoReduzido.EditValue = string.Empty;
            cboSinal.SelectedIndex = -1;
            txtTitulo.EditValue = string.Empty;
            chkLcdpr.Checked = false;
            cboTipoLcdpr.SelectedIndex = 0;
        }

        public override bool Validar()
        {
            // The degree comes first because the code check below needs it.
            if (!Exigir(cboGrau.SelectedIndex >= 0, "Informe o grau da conta.", cboGrau)) return false;
            if (Modo == ModoTela.Incluir)
            {
                // The reduced code is given on saving, so a well-formed placeholder stands in for it here.
                var grau = cboGrau.SelectedIndex + 1;
                var verificacao = _validador.Verificar(txtCodigoConta.Text, grau, grau == _validador.ObterGrauDeContaAnalitica() ? "00000" : string.Empty);
                // A reduced code already registered is accepted, because the code checked here is
                // the placeholder, not the one that will be saved.
                if (!Exigir(verificacao == VerificacaoContaEnum.Valida || verificacao == VerificacaoContaEnum.CodigoReduzidoJaCadastrado,
                    _validador.ObterMensagemDeErro(verificacao), txtCodigoConta)) return false;
            }
            if (!Exigir(cboSinal.SelectedIndex >= 0, "Informe o sinal da conta.", cboSinal)) return false;
            return Exigir(!string.IsNullOrWhiteSpace(txtTitulo.Text), "Informe o título.", txtTitulo);
        }
    }
}
