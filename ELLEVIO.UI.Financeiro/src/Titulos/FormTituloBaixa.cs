/*
 * Settles a title from a dialog. The constructor builds the fields and prefills them from the
 * TituloDto, CarregarDependenciasAsync loads the open bank accounts and histories, and
 * PopularDependencias puts them in the two lookups. Validar checks the entered values, and
 * ConfirmarAsync hands everything to ComandoBaixarTitulo.Baixar. The open amount used for the
 * limit is ValorEmAberto as it was when the dialog was built.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Settles a title (all or part of what is open); with a bank account the settlement also
    /// posts the bank entry, which then needs a bank history.
    /// </summary>
    public class FormTituloBaixa : FormDialogo
    {
        private readonly TituloDto _titulo;
        private readonly TextEdit txtData;
        private readonly TextEdit txtValor;
        private readonly TextEdit txtJuros;
        private readonly TextEdit txtDescontos;
        private readonly SearchLookUpEdit ctlContaBancaria;
        private readonly SearchLookUpEdit ctlHistorico;
        private readonly TextEdit txtDocumento;
        private readonly TextEdit txtFavorecido;
        private readonly TextEdit txtComplemento;
        private readonly TextEdit txtDataConciliacao;
        /// <summary>
        /// CarregarDependenciasAsync replaces these lists rather than filling them, so
        /// PopularDependencias and the Selecionado calls must run after that load to see the loaded
        /// rows.
        /// </summary>
        private List<ContaBancaria> _contas = new List<ContaBancaria>();
        private List<Historico> _historicos = new List<Historico>();

        public FormTituloBaixa(TituloDto titulo) : base("Baixa do título " + titulo.NumeroTitulo, "&Baixar")
        {
            _titulo = titulo;
            txtData = Campo("Data da baixa", Data(), 100);
            txtValor = Campo("Valor", new TextEdit(), 120);
            txtJuros = Campo("Juros", new TextEdit(), 120);
            txtDescontos = Campo("Descontos", new TextEdit(), 120);
            ctlContaBancaria = Lista("Conta bancária", "Nome", "ContaId");
            ctlHistorico = Lista("Histórico bancário", "Nome", "HistoricoId");
            txtDocumento = Campo("Documento", new TextEdit(), 200);
            txtFavorecido = Campo("Favorecido", new TextEdit(), 400);
            txtComplemento = Campo("Complemento", new TextEdit(), 400);
            txtDataConciliacao = Campo("Data de conciliação", Data(), 100);
            // Defaults are today as dd/MM/yyyy text, the whole open amount, no interest or
            // discount, the title's person as payee and the title's history as complement.
            txtData.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            txtValor.EditValue = titulo.ValorEmAberto;
            txtJuros.EditValue = 0m;
            txtDescontos.EditValue = 0m;
            txtFavorecido.EditValue = titulo.Pessoa?.RazaoSocial;
            txtComplemento.EditValue = titulo.Historico;
        }

        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                // Only accounts not flagged Encerrada are offered, so a closed account cannot be
                // chosen for a new settlement.
                _contas = new ControladorContaBancaria().Consultar().Where(c => c.Encerrada == false).ToList();
                _historicos = new ControladorHistorico().Consultar().ToList();
            });
        }

        protected override void PopularDependencias()
        {
            Preencher(ctlContaBancaria, _contas);
            Preencher(ctlHistorico, _historicos);
        }

        protected override bool Validar()
        {
            var conta = Selecionado<ContaBancaria>(ctlContaBancaria, _contas);
            // The && chain stops at the first failing rule. The amount must be above zero and at
            // most ValorEmAberto: with 100.00 open, 100.00 passes while 100.01 and 0 fail. A
            // history is required only when an account is chosen.
            return Exigir(txtData.Text.IsDateTime(), "Informe a data da baixa.", txtData)
                && Exigir(txtValor.EditValue.ToDecimalOrZero() > 0 && txtValor.EditValue.ToDecimalOrZero() <= _titulo.ValorEmAberto, "O valor da baixa deve ser maior que zero e não superior ao valor em aberto.", txtValor)
                && Exigir(txtJuros.EditValue.ToDecimalOrZero() >= 0, "Valor do juro não pode ser inferior a zero.", txtJuros)
                && Exigir(txtDescontos.EditValue.ToDecimalOrZero() >= 0, "Valor do desconto não pode ser inferior a zero.", txtDescontos)
                && Exigir(conta == null || Selecionado<Historico>(ctlHistorico, _historicos) != null, "Informe o histórico bancário.", ctlHistorico);
        }

        protected override async Task<bool> ConfirmarAsync()
        {
            // Every control is read here on the UI thread before Task.Run, because WinForms
            // controls must not be touched from the pool thread that runs Baixar.
            var conta = Selecionado<ContaBancaria>(ctlContaBancaria, _contas);
            var historico = Selecionado<Historico>(ctlHistorico, _historicos);
            var data = txtData.Text.ToDateTime();
            decimal valor = txtValor.EditValue.ToDecimalOrZero(), juros = txtJuros.EditValue.ToDecimalOrZero(), descontos = txtDescontos.EditValue.ToDecimalOrZero();
            string documento = txtDocumento.Text, favorecido = txtFavorecido.Text, complemento = txtComplemento.Text;
            // An empty or unreadable conciliation date becomes null instead of failing, so the
            // field is optional.
            var conciliacao = txtDataConciliacao.Text.IsDateTime() ? txtDataConciliacao.Text.ToDateTime() : (DateTime?)null;
            // conta and historico may both be null when no account was chosen. An exception from
            // Baixar surfaces through the await, so true is returned only after Baixar finished.
            await Task.Run(() => new ComandoBaixarTitulo().Baixar(_titulo.TituloId, data, valor, juros, descontos, conta, historico, documento, favorecido, complemento, conciliacao));
            return true;
        }
    }
}
